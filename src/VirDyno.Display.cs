/*
 * Builds the VirDyno window's layout and event wiring at run time. A 42 px top band holds the
 * graph toolbar and an AFR set-point spinner. Below it, nested split containers hold a left column
 * with compare-file controls and a checkable tree, a large chart above two stacked tables, and on
 * the right two line charts that display creates fresh. Each container is configured, placed at an
 * explicit cell of its parent, then filled, forming one tree rooted at dasar. Field controls get
 * their settings and named handlers here, and only two inline handlers carry logic: the AFR
 * spinner and the Open File button.
 */
namespace Tortabex
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class VirDyno : Form
    {

        /// <summary>
        /// Meant to run once while the form is built. Each call adds row and column styles and
        /// event handlers to the same field objects such as dasar and the toolbar buttons, so a
        /// second call would stack them. The steps go outside in, from dasar down to the innermost
        /// grids, and each container gets its row and column styles before children are added at
        /// explicit (column, row) cells.
        /// </summary>
        private void display()
        {
            dasar.BackColor = System.Drawing.SystemColors.Control;
            dasar.Margin = new Padding(0, 0, 0, 0);
            dasar.Dock = DockStyle.Fill;
            dasar.ColumnCount = 1;
            // Row 0 is a fixed 42 px band for the toolbar and AFR spinner, sized so the 41 px
            // toolbar fits. Row 1 takes 100 percent of what remains, so only the lower area grows
            // when the form is resized.
            dasar.RowCount = 2;
            dasar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            dasar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // dasar is docked to fill the form, so the whole layout follows the window size. It is
            // added before its children, which works because children are placed by column and
            // row, not by insertion order.
            Controls.Add(dasar);

            TableLayoutPanel toppanel = new TableLayoutPanel();
            toppanel.Dock = DockStyle.Fill;
            toppanel.Margin = new Padding(0, 0, 0, 0);
            toppanel.BackColor = System.Drawing.SystemColors.Control;
            // Three columns: 715 px for the toolbar, 100 px for the AFR panel and the rest as 100
            // percent. On a 1000 px wide form the last, empty column gets 1000 - 715 - 100 = 185
            // px.
            toppanel.ColumnCount = 3;
            toppanel.RowCount = 1;
            toppanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 715F));
            toppanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            toppanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            toppanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar.Controls.Add(toppanel, 0, 0);

            // A plain Panel rather than a table, so the label and spinner inside are placed by
            // absolute Location. It sits in column 1, the fixed 100 px cell right of the toolbar.
            Panel afrPanel = new Panel();
            afrPanel.Dock = DockStyle.Fill;
            afrPanel.Margin = new Padding(0, 0, 0, 0);
            afrPanel.BackColor = System.Drawing.SystemColors.Control;
            toppanel.Controls.Add(afrPanel, 1, 0);

            //label afr
            LabelAfr.Text = "AFR Set Point";
            // The label covers y 5 to 17 (5 + 12) and the spinner starts at y 19, leaving a 2 px
            // gap. The spinner's 21 px height ends at y 40, inside the 42 px row.
            LabelAfr.Size = new System.Drawing.Size(100, 12);
            LabelAfr.Location = new System.Drawing.Point(5, 5);
            afrPanel.Controls.Add(LabelAfr);

            //numericUpDown afr
            NumericAfr.Location = new System.Drawing.Point(5, 19);
            NumericAfr.Width = 60;
            NumericAfr.Height = 21;
            // Anchored to the left only, so the spinner keeps its 60 px width and fixed position
            // when the panel changes size.
            NumericAfr.Anchor = ((AnchorStyles)(AnchorStyles.Left));
            NumericAfr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The decimal(int[]) constructor takes the low, middle and high 32-bit words of the
            // value plus a flags word. With middle, high and flags all 0 the value is just the low
            // word, so these lines give a range of 11 to 14.
            NumericAfr.Maximum = new decimal(new int[] {14, 0, 0, 0});
            NumericAfr.Minimum = new decimal(new int[] { 11, 0, 0, 0 });
            // Value is set after both limits, and 13 lies inside 11..14 as it must, since
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum.
            NumericAfr.Value = new decimal(new int[] { 13, 0, 0, 0});
            // The flags word 65536 is 1 shifted left by 16, which puts a scale of 1 in bits 16 to
            // 23, so the low word 1 means 0.1. With DecimalPlaces 1, one arrow step moves 13.0 to
            // 13.1, and 11.0 to 14.0 holds 31 reachable values.
            NumericAfr.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // The ValueChanged handler below is attached only after Value is set to 13, so
            // building the form does not call ChangeAfrAnno from here.
            NumericAfr.DecimalPlaces = 1;
            // ValueChanged fires for an arrow step and for a typed value once it is entered, so
            // a half-typed entry never interrupts input. Any exception from moving the AFR
            // annotation is swallowed.
            NumericAfr.ValueChanged += new EventHandler((b, c) =>
            {
                try
                {
                    // The decimal is cast to double for the chart call; one decimal place converts
                    // as expected, for example 12.7m becomes 12.7.
                    customChart1.ChangeAfrAnno((double)NumericAfr.Value);
                }
                catch (Exception) { }
            });
            afrPanel.Controls.Add(NumericAfr);

            //toolstrip
            ToolStrip.BackColor = System.Drawing.SystemColors.Control;
            // With Dock set to None the toolbar keeps the Location (3, 0) and the 667 x 41 size
            // given below instead of stretching. That fits inside the 715 px column and the 42 px
            // row.
            ToolStrip.Dock = DockStyle.None;
            ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            // Images are scaled to 32 x 32 and each button is 36 x 36, leaving 2 px around every
            // icon. The 6 x 39 separators nearly span the 41 px strip.
            ToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            // The array order is the left-to-right order on the strip. The items are configured
            // after being added, which works because the strip holds the same item objects the
            // fields refer to.
            ToolStrip.Items.AddRange(new ToolStripItem[] {
            OneGraph,
            TwoGraph,
            toolStripSeparator6,
            MaximizeGraph,
            toolStripSeparator2,
            DeleteGraph,
            toolStripSeparator4,
            PointerGraph,
            Pan,
            Zoom,
            Cursor_Button,
            Gradient,
            toolStripSeparator3,
            RescaleGraph,
            ChartJoin,
            RpmFilter,
            toolStripSeparator5,
            SaveMap,
            Smoothing,
            trackBar1,
            SmoothingValue});
            ToolStrip.Location = new System.Drawing.Point(3, 0);
            ToolStrip.Name = "ToolStrip";
            ToolStrip.Size = new System.Drawing.Size(667, 41);
            ToolStrip.TabIndex = 4;
            ToolStrip.Text = "toolStrip2";
            // MouseMove on the strip goes to ToolStrip_MouseMove, while the main chart and the
            // tree further down route their mouse moves to ToolStrip_MouseMove1 and
            // ToolStrip_MouseMove2.
            ToolStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(ToolStrip_MouseMove);

            // The toolbar goes in column 0, the 715 px cell, to the left of the AFR panel in
            // column 1.
            toppanel.Controls.Add(ToolStrip, 0, 0);

            // Every graph button follows the same pattern. DisplayStyle Image hides Text on the
            // strip, so ToolTipText is the only label a user sees. Pixels of the Magenta
            // transparent color in each resource image are drawn see-through.
            OneGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            OneGraph.Image = Properties.Resources.Large_3;
            OneGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            OneGraph.Name = "OneGraph";
            OneGraph.Size = new System.Drawing.Size(36, 36);
            OneGraph.Text = "Show Graph";
            OneGraph.ToolTipText = "Show Graph";
            // Each Click is bound to a named handler on this form, so renaming a handler means
            // changing its subscription here as well.
            OneGraph.Click += new System.EventHandler(this.OneGraph_Click);
            TwoGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            TwoGraph.Image = Properties.Resources.Large_2;
            TwoGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            TwoGraph.Name = "TwoGraph";
            TwoGraph.Size = new System.Drawing.Size(36, 36);
            TwoGraph.Text = "TwoGraph";
            TwoGraph.ToolTipText = "Show Two Graphs (Ctrl+2)";
            TwoGraph.Click += new System.EventHandler(this.TwoGraph_Click);
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            MaximizeGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            MaximizeGraph.Image = Properties.Resources.Large_1;
            MaximizeGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            MaximizeGraph.Name = "MaximizeGraph";
            MaximizeGraph.Size = new System.Drawing.Size(36, 36);
            MaximizeGraph.Text = "MaximizeGraph";
            MaximizeGraph.ToolTipText = "Maximize / Minimize Graph (Ctrl+F)";
            MaximizeGraph.Click += new System.EventHandler(this.MaximizeGraph_Click);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            DeleteGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            DeleteGraph.Image = Properties.Resources.Large_4;
            DeleteGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            DeleteGraph.Name = "DeleteGraph";
            DeleteGraph.Size = new System.Drawing.Size(36, 36);
            DeleteGraph.Text = "Delete";
            DeleteGraph.ToolTipText = "Delete All Graph (Ctrl+Del)";
            DeleteGraph.Click += new System.EventHandler(this.DeleteGraph_Click);
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // PointerGraph is the only mode button marked Checked here, so Pointer shows as the
            // active mode when the window opens, ahead of Pan, Zoom, Cursor and Gradient.
            PointerGraph.Checked = true;
            PointerGraph.CheckState = System.Windows.Forms.CheckState.Checked;
            PointerGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            PointerGraph.Image = Properties.Resources.Large_6;
            PointerGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            PointerGraph.Name = "PointerGraph";
            PointerGraph.Size = new System.Drawing.Size(36, 36);
            PointerGraph.Text = "Pointer";
            PointerGraph.ToolTipText = "Pointer Mode";
            PointerGraph.Click += new System.EventHandler(this.PointerGraph_Click);
            Pan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Pan.Image = Properties.Resources.Large_7;
            Pan.ImageTransparentColor = System.Drawing.Color.Magenta;
            Pan.Name = "Pan";
            Pan.Size = new System.Drawing.Size(36, 36);
            Pan.Text = "Pan";
            Pan.ToolTipText = "Pan Mode (Ctrl+P)";
            Pan.Click += new System.EventHandler(this.Pan_Click);
            Zoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Zoom.Image = Properties.Resources.Large_5;
            Zoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            Zoom.Name = "Zoom";
            Zoom.Size = new System.Drawing.Size(36, 36);
            Zoom.Text = "Zoom";
            Zoom.ToolTipText = "Zoom Mode (Ctrl+Z)";
            Zoom.Click += new System.EventHandler(this.Zoom_Click);
            Cursor_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Cursor_Button.Image = Properties.Resources.Large_9;
            Cursor_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            Cursor_Button.Name = "Cursor_Button";
            Cursor_Button.Size = new System.Drawing.Size(36, 36);
            Cursor_Button.Text = "Cursor";
            Cursor_Button.ToolTipText = "Cursor Mode (Ctrl+T)";
            Cursor_Button.Click += new System.EventHandler(this.Cursor_Click);
            Gradient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Gradient.Image = Properties.Resources.Large_11;
            Gradient.ImageTransparentColor = System.Drawing.Color.Magenta;
            Gradient.Name = "Gradient";
            Gradient.Size = new System.Drawing.Size(36, 36);
            Gradient.Text = "Cursor";
            Gradient.ToolTipText = "Gradient Mode (Ctrl+G)";
            Gradient.Click += new System.EventHandler(this.Gradient_Click);
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            RescaleGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            RescaleGraph.Image = Properties.Resources.Large_8;
            RescaleGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            RescaleGraph.Name = "RescaleGraph";
            RescaleGraph.Size = new System.Drawing.Size(36, 36);
            RescaleGraph.Text = "RescaleGraph";
            RescaleGraph.ToolTipText = "Rescale All Graph (Ctrl+R)";
            RescaleGraph.Click += new System.EventHandler(this.RescaleGraph_Click);
            ChartJoin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ChartJoin.Image = Properties.Resources.CombineChart;
            ChartJoin.ImageTransparentColor = System.Drawing.Color.Magenta;
            ChartJoin.Name = "ChartJoin";
            ChartJoin.Size = new System.Drawing.Size(36, 36);
            ChartJoin.Text = "ChartJoin";
            ChartJoin.ToolTipText = "Combine Chart";
            ChartJoin.Click += new System.EventHandler(this.ChartJoin_Click);
            RpmFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            RpmFilter.Image = Properties.Resources.RpmFilter;
            RpmFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            RpmFilter.Name = "RpmFilter";
            RpmFilter.Size = new System.Drawing.Size(36, 36);
            RpmFilter.Text = "RpmFilter";
            RpmFilter.ToolTipText = "RPM Filter";
            RpmFilter.Click += new System.EventHandler(this.RpmFilter_Click);

            toolStripSeparator5.Name = "toolStripSeparator3";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            SaveMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SaveMap.Image = Properties.Resources.save;
            SaveMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            SaveMap.Name = "SaveMap";
            SaveMap.Size = new System.Drawing.Size(36, 36);
            SaveMap.Text = "SaveMap";
            SaveMap.ToolTipText = "Save Mapping (Ctrl + S)";
            SaveMap.Click += new System.EventHandler(this.SaveMap_Click);

            // Smoothing, trackBar1 and SmoothingValue are the last three strip items, after
            // SaveMap. Smoothing and SmoothingValue get only a name, size and text, while
            // trackBar1 also gets a starting value and a change handler.
            Smoothing.Name = "Smoothing";
            Smoothing.Size = new System.Drawing.Size(82, 36);
            Smoothing.Text = "Smoothing";
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new System.Drawing.Size(104, 36);
            trackBar1.Text = "toolStripMenuItem2";
            trackBar1.Value = 0;
            // The handler is attached after Value is set to 0, so that assignment cannot call
            // trackBar1_ValueChanged. SmoothingValue starts at "0" to agree with the bar.
            trackBar1.ValueChanged += new EventHandler(this.trackBar1_ValueChanged);
            SmoothingValue.Name = "SmoothingValue";
            SmoothingValue.Size = new System.Drawing.Size(17, 36);
            SmoothingValue.Text = "0";

            //Splitcontainer
            splitContainer1.Dock = DockStyle.Fill; //ikutin ukuran parent
            splitContainer1.Name = "splitContainer1";
            splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            // Fills row 1 of dasar, the area under the toolbar. Panel1 later receives the left
            // column with the file controls and tree, and Panel2 receives splitContainer2.
            dasar.Controls.Add(splitContainer1, 0, 1);

            splitContainer1.Panel2.Controls.Add(splitContainer2);

            //ukuran minumum panel 2
            splitContainer1.Size = new System.Drawing.Size(952, 506);
            // Size is given first so the splitter distance is applied to a known 952 px width.
            // Panel1 starts 160 px wide and Panel2 holds the rest, less the splitter, until
            // docking resizes the container.
            splitContainer1.SplitterDistance = 160;// Hanya bisa sampe panel 2
            splitContainer1.TabIndex = 0;

            // splitContainer2 splits the space right of the left column. Panel1 takes
            // splitContainer4 with the main chart and tables, and Panel2 takes the two stacked
            // charts built below.
            splitContainer2.BorderStyle = BorderStyle.Fixed3D;
            splitContainer2.Dock = DockStyle.Fill; //ikutin ukuran parent
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(splitContainer4);
            splitContainer2.Size = new System.Drawing.Size(629, 506);
            // With a 629 px width and a 543 px distance, Panel1 gets most of the width and Panel2
            // is left with 86 px less the splitter width.
            splitContainer2.SplitterDistance = 543;// Hanya bisa sampe panel 2
            splitContainer2.TabIndex = 0;

            splitContainer4.BorderStyle = BorderStyle.Fixed3D;
            splitContainer4.Dock = DockStyle.Fill; //ikutin ukuran parent
            splitContainer4.Name = "splitContainer4";
            // Horizontal orientation puts the bar between a top Panel1 and a bottom Panel2, so
            // SplitterDistance 358 is measured down from the top of the 539 px height. Orientation
            // is set before the distance so 358 is read as a height.
            splitContainer4.Orientation = Orientation.Horizontal;
            splitContainer4.Size = new System.Drawing.Size(543, 539);
            splitContainer4.SplitterDistance = 358;// baris 
            splitContainer4.TabIndex = 0;

            //buat panel chart kanan dan base map kanan 
            TableLayoutPanel dasar_combine_snc2 = new TableLayoutPanel();
            // Two equal 50 percent rows stack the fuel correction chart in row 0 over the base map
            // chart in row 1, filling splitContainer2.Panel2.
            dasar_combine_snc2.BackColor = System.Drawing.SystemColors.Control;
            dasar_combine_snc2.Margin = new Padding(0, 0, 0, 0);
            dasar_combine_snc2.Dock = DockStyle.Fill;
            dasar_combine_snc2.ColumnCount = 1;
            dasar_combine_snc2.RowCount = 2;
            dasar_combine_snc2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_combine_snc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            dasar_combine_snc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            splitContainer2.Panel2.Controls.Add(dasar_combine_snc2);

            TableLayoutPanel dasar_chart_f = new TableLayoutPanel();
            dasar_chart_f.Name = "kanan_chart_f";
            dasar_chart_f.Location = new System.Drawing.Point(0, 0);
            // Chartreuse is the same color given to judul_f, the fuel correction table title. Aqua
            // on judul_chart_bm matches judul_bm in the same way, so each chart shares a color
            // with its table.
            dasar_chart_f.BackColor = Color.Chartreuse;
            dasar_chart_f.Margin = new Padding(0, 0, 0, 0);
            dasar_chart_f.Dock = DockStyle.Fill;
            dasar_chart_f.ColumnCount = 1;
            dasar_chart_f.RowCount = 2;
            dasar_chart_f.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Row 0 is a fixed 15 px title strip, the same height the table panels below use, and
            // row 1 takes the rest for the chart.
            dasar_chart_f.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            dasar_chart_f.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_combine_snc2.Controls.Add(dasar_chart_f, 0, 0);

            TableLayoutPanel judul_chart_f = new TableLayoutPanel();
            judul_chart_f.Name = "judul_chart_f";
            judul_chart_f.Location = new System.Drawing.Point(0, 0);
            judul_chart_f.BackColor = System.Drawing.SystemColors.Control;
            judul_chart_f.Margin = new Padding(0, 0, 0, 0);
            judul_chart_f.Dock = DockStyle.Fill;
            // The title stretches at 100 percent, then 80 px go to the "TPS :" caption and 40 px
            // to its value. Because the caption is right-aligned and the value left-aligned, they
            // read together as "TPS : 100" at the right edge.
            judul_chart_f.ColumnCount = 3;
            judul_chart_f.RowCount = 1;
            judul_chart_f.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            judul_chart_f.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            judul_chart_f.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));            
            judul_chart_f.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_chart_f.Controls.Add(judul_chart_f, 0, 0);

            nama_chart_f.AutoSize = true;
            nama_chart_f.BackColor = Color.White;
            nama_chart_f.Dock = DockStyle.Fill;
            nama_chart_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nama_chart_f.Margin = new Padding(0);
            nama_chart_f.Name = "nama_chart_f";
            nama_chart_f.Text = "Fuel Correction";
            nama_chart_f.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            nama_chart_f.Cursor = System.Windows.Forms.Cursors.Default;
            // Only the title label gets a MouseMove handler; the TPS caption and value labels
            // beside it have none.
            nama_chart_f.MouseMove += new System.Windows.Forms.MouseEventHandler(nama_chart_f_MouseMove);
            judul_chart_f.Controls.Add(nama_chart_f, 0, 0);

            Label tps_chart_f = new Label();
            tps_chart_f.AutoSize = true;
            tps_chart_f.BackColor = Color.White;
            tps_chart_f.Dock = DockStyle.Fill;
            tps_chart_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tps_chart_f.Margin = new Padding(0);
            tps_chart_f.Name = "tps_chart_f";
            tps_chart_f.Text = "TPS :";
            tps_chart_f.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            tps_chart_f.Cursor = System.Windows.Forms.Cursors.Default;
            judul_chart_f.Controls.Add(tps_chart_f, 1, 0);

            nilai_tps_f.AutoSize = true;
            nilai_tps_f.BackColor = Color.White;
            nilai_tps_f.Dock = DockStyle.Fill;
            nilai_tps_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nilai_tps_f.Margin = new Padding(0);
            nilai_tps_f.Name = "nilai_tps_f";
            // The value label starts at "100", and nilai_tps_bm starts the same way; nothing in
            // this method changes either.
            nilai_tps_f.Text = "100";
            nilai_tps_f.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            nilai_tps_f.Cursor = System.Windows.Forms.Cursors.Default;
            judul_chart_f.Controls.Add(nilai_tps_f, 2, 0);


            // A new Chart object is created here and stored in the field, unlike customChart1 and
            // the grids, which this method only configures and places.
            this.chart1_fuel2_file = new Chart();
            this.chart1_fuel2_file.Location = new System.Drawing.Point(0, 0);
            // Anchoring to all four edges inside a TableLayoutPanel cell stretches the chart to
            // fill that cell, which is how both charts fill row 1 of their panels without Dock.
            this.chart1_fuel2_file.Anchor = (((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right))));
            this.chart1_fuel2_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // The area is named "0" and then reached by index 0, which is the same area because it
            // is the first and only one added.
            this.chart1_fuel2_file.ChartAreas.Add("0");
            // X runs from 750 to 16000 in steps of 250. The series points below start at 1000, so
            // there is one empty 250 step before the first point, and every point's X falls on a
            // grid line.
            this.chart1_fuel2_file.ChartAreas[0].AxisX.Minimum = 750;
            this.chart1_fuel2_file.ChartAreas[0].AxisX.Maximum = 16000;
            this.chart1_fuel2_file.ChartAreas[0].AxisX.Interval = 250;
            this.chart1_fuel2_file.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            this.chart1_fuel2_file.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            // Y spans -100 to 100 with a line every 20, which gives 11 dashed grid lines from -100
            // through 0 to 100.
            this.chart1_fuel2_file.ChartAreas[0].AxisY.Minimum = -100;
            this.chart1_fuel2_file.ChartAreas[0].AxisY.Maximum = 100;
            this.chart1_fuel2_file.ChartAreas[0].AxisY.Interval = 20;
            this.chart1_fuel2_file.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            this.chart1_fuel2_file.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            // InnerPlotPosition values are percentages of the chart area. The plot starts 5
            // percent from the left and 7 from the top and is 95 wide and 90 high, so it reaches
            // the right edge (5 + 95 = 100) and stops 3 percent above the bottom (7 + 90 = 97).
            this.chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.X = 5;
            this.chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Y = 7;
            this.chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Height = 90;
            this.chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Width = 95;
            // With X labels turned off, no numbers are drawn along the bottom edge; the title
            // strip above names the chart instead.
            this.chart1_fuel2_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            this.chart1_fuel2_file.ChartAreas[0].BackColor = System.Drawing.Color.White;
            /*chart untuk fuel*/
            for (int i = 0; i < 21; i++)
            {
                // Series are named "0" to "20" after their index, so Series[i] and the series
                // named i are the same line; 21 series are created in all.
                this.chart1_fuel2_file.Series.Add(Convert.ToString(i));
                this.chart1_fuel2_file.Series[i].ChartType = SeriesChartType.Line;
                this.chart1_fuel2_file.Series[i].BorderWidth = 1;

                // Each series gets one point every 250 from 1000 to 16000, which is (16000 - 1000)
                // / 250 + 1 = 61 points, all at the constant Y of i + 50. Series 3, for example,
                // is a flat line at 53.
                for (double j = 1000; j <= 16000; j += 250)
                {
                    this.chart1_fuel2_file.Series[i].Points.AddXY(j, i + 50);
                }
                this.chart1_fuel2_file.Series[i].IsVisibleInLegend = false;
                // Every series starts disabled and out of the legend, so the chart draws no lines
                // until a series is enabled.
                this.chart1_fuel2_file.Series[i].Enabled = false;
            }
            // Each index gets a fixed color, and the base map chart below uses the same 21 colors
            // in the same order, so series i has one color on both charts.
            this.chart1_fuel2_file.Series[0].Color = System.Drawing.Color.FromArgb(255, 0, 0);
            this.chart1_fuel2_file.Series[1].Color = System.Drawing.Color.FromArgb(255, 162, 0);
            this.chart1_fuel2_file.Series[2].Color = System.Drawing.Color.FromArgb(255, 255, 0);
            this.chart1_fuel2_file.Series[3].Color = System.Drawing.Color.FromArgb(0, 255, 255);
            this.chart1_fuel2_file.Series[4].Color = System.Drawing.Color.FromArgb(255, 0, 255);
            this.chart1_fuel2_file.Series[5].Color = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chart1_fuel2_file.Series[6].Color = System.Drawing.Color.FromArgb(0, 0, 255);
            this.chart1_fuel2_file.Series[7].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            this.chart1_fuel2_file.Series[8].Color = System.Drawing.Color.FromArgb(105, 184, 146);
            this.chart1_fuel2_file.Series[9].Color = System.Drawing.Color.FromArgb(107, 116, 118);
            this.chart1_fuel2_file.Series[10].Color = System.Drawing.Color.FromArgb(128, 0, 0);
            this.chart1_fuel2_file.Series[11].Color = System.Drawing.Color.FromArgb(204, 153, 0);
            this.chart1_fuel2_file.Series[12].Color = System.Drawing.Color.FromArgb(128, 192, 255);
            this.chart1_fuel2_file.Series[13].Color = System.Drawing.Color.FromArgb(153, 0, 255);
            this.chart1_fuel2_file.Series[14].Color = System.Drawing.Color.FromArgb(255, 102, 51);
            this.chart1_fuel2_file.Series[15].Color = System.Drawing.Color.FromArgb(81, 81, 81);
            this.chart1_fuel2_file.Series[16].Color = System.Drawing.Color.FromArgb(192, 128, 0);
            this.chart1_fuel2_file.Series[17].Color = System.Drawing.Color.FromArgb(255, 128, 0);
            this.chart1_fuel2_file.Series[18].Color = System.Drawing.Color.FromArgb(102, 102, 0);
            this.chart1_fuel2_file.Series[19].Color = System.Drawing.Color.FromArgb(0, 102, 102);
            this.chart1_fuel2_file.Series[20].Color = System.Drawing.Color.FromArgb(128, 255, 0);
            //pasang mouse event
            this.chart1_fuel2_file.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown1_fuel2_file);
            // The fuel correction chart handles mouse down, up and move, while the base map chart
            // below handles only down and move.
            this.chart1_fuel2_file.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart_MouseUp1_fuel2_file);
            this.chart1_fuel2_file.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove1_fuel2_file);
            

            //masukan chart(hasil fuel correction);
            dasar_chart_f.Controls.Add(chart1_fuel2_file, 0, 1);


            //panel chart kanan base map
            TableLayoutPanel dasar_chart_bm = new TableLayoutPanel();
            // This panel fills row 1 of dasar_combine_snc2, under the fuel correction chart, with
            // the same 15 px title row over a filling chart row.
            dasar_chart_bm.Name = "kanan_chart_bm";
            dasar_chart_bm.Location = new System.Drawing.Point(0, 0);
            dasar_chart_bm.BackColor = System.Drawing.SystemColors.Control;
            dasar_chart_bm.Margin = new Padding(0, 0, 0, 0);
            dasar_chart_bm.Dock = DockStyle.Fill;
            dasar_chart_bm.ColumnCount = 1;
            dasar_chart_bm.RowCount = 2;
            dasar_chart_bm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_chart_bm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            dasar_chart_bm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_combine_snc2.Controls.Add(dasar_chart_bm, 0, 1);

            TableLayoutPanel judul_chart_bm = new TableLayoutPanel();
            judul_chart_bm.Name = "judul_chart_bm";
            judul_chart_bm.Location = new System.Drawing.Point(0, 0);
            judul_chart_bm.BackColor = System.Drawing.Color.Aqua;
            judul_chart_bm.Margin = new Padding(0, 0, 0, 0);
            judul_chart_bm.Dock = DockStyle.Fill;
            judul_chart_bm.ColumnCount = 3;
            judul_chart_bm.RowCount = 1;
            judul_chart_bm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            judul_chart_bm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            judul_chart_bm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            judul_chart_bm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_chart_bm.Controls.Add(judul_chart_bm, 0, 0);

            nama_chart_bm.AutoSize = true;
            nama_chart_bm.BackColor = Color.White;
            nama_chart_bm.Dock = DockStyle.Fill;
            nama_chart_bm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nama_chart_bm.Margin = new Padding(0);
            nama_chart_bm.Name = "nama_chart_bm";
            nama_chart_bm.Text = "Base Map";
            nama_chart_bm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            nama_chart_bm.Cursor = System.Windows.Forms.Cursors.Default;
            // As with nama_chart_f, only the title label gets a MouseMove handler. The TPS labels
            // here differ from the fuel ones only in showing a hand cursor.
            nama_chart_bm.MouseMove += new System.Windows.Forms.MouseEventHandler(nama_chart_bm_MouseMove);
            judul_chart_bm.Controls.Add(nama_chart_bm, 0, 0);

            Label tps_chart_bm = new Label();
            tps_chart_bm.AutoSize = true;
            tps_chart_bm.BackColor = Color.White;
            tps_chart_bm.Dock = DockStyle.Fill;
            tps_chart_bm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tps_chart_bm.Margin = new Padding(0);
            tps_chart_bm.Name = "tps_chart_bm";
            tps_chart_bm.Text = "TPS :";
            tps_chart_bm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            tps_chart_bm.Cursor = System.Windows.Forms.Cursors.Hand;
            judul_chart_bm.Controls.Add(tps_chart_bm, 1, 0);

            nilai_tps_bm.AutoSize = true;
            nilai_tps_bm.BackColor = Color.White;
            nilai_tps_bm.Dock = DockStyle.Fill;
            nilai_tps_bm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nilai_tps_bm.Margin = new Padding(0);
            nilai_tps_bm.Name = "nilai_tps_bm";
            nilai_tps_bm.Text = "100";
            nilai_tps_bm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            nilai_tps_bm.Cursor = System.Windows.Forms.Cursors.Hand;
            judul_chart_bm.Controls.Add(nilai_tps_bm, 2, 0);

            // Built like the fuel correction chart, with the same X range, plot position and point
            // layout, but a Y range of -1 to 20 and one more series.
            this.chart1_bm1_file = new Chart();
            this.chart1_bm1_file.Location = new System.Drawing.Point(0, 0);
            this.chart1_bm1_file.Anchor = (((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right))));
            this.chart1_bm1_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.chart1_bm1_file.ChartAreas.Add("0");
            this.chart1_bm1_file.ChartAreas[0].AxisX.Minimum = 750;
            this.chart1_bm1_file.ChartAreas[0].AxisX.Maximum = 16000;
            this.chart1_bm1_file.ChartAreas[0].AxisX.Interval = 250;
            this.chart1_bm1_file.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
            this.chart1_bm1_file.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            // Y spans -1 to 20 with an interval of 2, a much narrower scale than the fuel chart's
            // -100 to 100.
            this.chart1_bm1_file.ChartAreas[0].AxisY.Minimum = -1;
            this.chart1_bm1_file.ChartAreas[0].AxisY.Maximum = 20;
            this.chart1_bm1_file.ChartAreas[0].AxisY.Interval = 2;
            this.chart1_bm1_file.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
            this.chart1_bm1_file.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            this.chart1_bm1_file.ChartAreas[0].InnerPlotPosition.X = 5;
            this.chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Y = 7;
            this.chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Height = 90;
            this.chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Width = 95;
            this.chart1_bm1_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            /*tes untuk mengatur warna chart*/
            this.chart1_bm1_file.ChartAreas[0].BackColor = System.Drawing.Color.White;
            // There are 22 series, indexes 0 to 21. The first 21 mirror the fuel correction chart,
            // and index 21 is the extra one.
            for (int i = 0; i < 22; i++) //awal i==0
            {
                this.chart1_bm1_file.Series.Add(Convert.ToString(i));
                this.chart1_bm1_file.Series[i].ChartType = SeriesChartType.Line;
                this.chart1_bm1_file.Series[i].BorderWidth = 1;
                // Only series 21 is dashed; all the others keep the default solid line.
                if (i == 21) //hanya dipakai untuk garis afr
                {
                    this.chart1_bm1_file.Series[i].BorderDashStyle = ChartDashStyle.Dash;
                }
                for (double j = 1000; j <= 16000; j += 250)
                {
                    // Same 61 points per series as the fuel chart, at Y = i + 50, so series 0 sits
                    // at 50 and series 21 at 71.
                    this.chart1_bm1_file.Series[i].Points.AddXY(j, i + 50);
                }
                this.chart1_bm1_file.Series[i].IsVisibleInLegend = false;
                this.chart1_bm1_file.Series[i].Enabled = false;
            }
            this.chart1_bm1_file.Series[0].Color = System.Drawing.Color.FromArgb(255, 0, 0);
            this.chart1_bm1_file.Series[1].Color = System.Drawing.Color.FromArgb(255, 162, 0);
            this.chart1_bm1_file.Series[2].Color = System.Drawing.Color.FromArgb(255, 255, 0);
            this.chart1_bm1_file.Series[3].Color = System.Drawing.Color.FromArgb(0, 255, 255);
            this.chart1_bm1_file.Series[4].Color = System.Drawing.Color.FromArgb(255, 0, 255);
            this.chart1_bm1_file.Series[5].Color = System.Drawing.Color.FromArgb(0, 0, 0);
            this.chart1_bm1_file.Series[6].Color = System.Drawing.Color.FromArgb(0, 0, 255);
            this.chart1_bm1_file.Series[7].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            this.chart1_bm1_file.Series[8].Color = System.Drawing.Color.FromArgb(105, 184, 146);
            this.chart1_bm1_file.Series[9].Color = System.Drawing.Color.FromArgb(107, 116, 118);
            this.chart1_bm1_file.Series[10].Color = System.Drawing.Color.FromArgb(128, 0, 0);
            this.chart1_bm1_file.Series[11].Color = System.Drawing.Color.FromArgb(204, 153, 0);
            this.chart1_bm1_file.Series[12].Color = System.Drawing.Color.FromArgb(128, 192, 255);
            this.chart1_bm1_file.Series[13].Color = System.Drawing.Color.FromArgb(153, 0, 255);
            this.chart1_bm1_file.Series[14].Color = System.Drawing.Color.FromArgb(255, 102, 51);
            this.chart1_bm1_file.Series[15].Color = System.Drawing.Color.FromArgb(81, 81, 81);
            this.chart1_bm1_file.Series[16].Color = System.Drawing.Color.FromArgb(192, 128, 0);
            this.chart1_bm1_file.Series[17].Color = System.Drawing.Color.FromArgb(255, 128, 0);
            this.chart1_bm1_file.Series[18].Color = System.Drawing.Color.FromArgb(102, 102, 0);
            this.chart1_bm1_file.Series[19].Color = System.Drawing.Color.FromArgb(0, 102, 102);
            this.chart1_bm1_file.Series[20].Color = System.Drawing.Color.FromArgb(128, 255, 0);
            // Series 21 is purple, a color outside the 21-color palette shared with the fuel
            // chart.
            this.chart1_bm1_file.Series[21].Color = System.Drawing.Color.Purple;
            //pasang mouse event
            this.chart1_bm1_file.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_MouseDown1_bm1_file);
            this.chart1_bm1_file.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove1_bm1_file);
            
            //masukan chart base_map
            dasar_chart_bm.Controls.Add(chart1_bm1_file, 0, 1);

            /*tabel kanan bawah(base map/live)*/

            /*buat panel kosong*/
            TableLayoutPanel dasar_tabel_snc2 = new TableLayoutPanel();
            // Fills the bottom Panel2 of splitContainer4 with two 50 percent rows: the fuel
            // correction table over the base map table, the same top-to-bottom order as the charts
            // on the right.
            dasar_tabel_snc2.BackColor = System.Drawing.SystemColors.Control;
            dasar_tabel_snc2.Margin = new Padding(0, 0, 0, 0);
            dasar_tabel_snc2.Dock = DockStyle.Fill;
            dasar_tabel_snc2.ColumnCount = 1;
            dasar_tabel_snc2.RowCount = 2;
            dasar_tabel_snc2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_tabel_snc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            dasar_tabel_snc2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            splitContainer4.Panel2.Controls.Add(dasar_tabel_snc2);

            TableLayoutPanel dasar_tabel_f = new TableLayoutPanel();
            dasar_tabel_f.Name = "kanan_f";
            dasar_tabel_f.Location = new System.Drawing.Point(0, 0);
            dasar_tabel_f.BackColor = System.Drawing.SystemColors.Control;
            dasar_tabel_f.Margin = new Padding(0, 0, 0, 0);
            dasar_tabel_f.Dock = DockStyle.Fill;
            dasar_tabel_f.ColumnCount = 1;
            dasar_tabel_f.RowCount = 2;
            dasar_tabel_f.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Each table panel has a 15 px title row over a filling grid row, matching the chart
            // panels' title height.
            dasar_tabel_f.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            dasar_tabel_f.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_tabel_snc2.Controls.Add(dasar_tabel_f, 0, 0);

            judul_f.AutoSize = true;
            judul_f.BackColor = Color.Chartreuse;
            judul_f.Dock = DockStyle.Fill;
            judul_f.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            judul_f.Location = new System.Drawing.Point(0, 0);
            judul_f.Margin = new Padding(0);
            judul_f.Name = "label12";
            judul_f.Size = new System.Drawing.Size(1287, 15);
            judul_f.TabIndex = 0;
            judul_f.Text = "FUEL CORRECTION";
            judul_f.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The table title routes its mouse moves to judul_f_MouseMove, as judul_bm does to
            // judul_bm_MouseMove below.
            judul_f.MouseMove += new System.Windows.Forms.MouseEventHandler(judul_f_MouseMove);
            dasar_tabel_f.Controls.Add(judul_f, 0, 0);

            // Dgv_live(1, 61) runs right before dgv_live is added to row 1 of the fuel correction
            // table panel; 61 equals the number of points per chart series.
            Dgv_live(1, 61);

            dasar_tabel_f.Controls.Add(dgv_live, 0, 1);

            TableLayoutPanel dasar_tabel_bm = new TableLayoutPanel();
            dasar_tabel_bm.Name = "kanan_bm";
            dasar_tabel_bm.Location = new System.Drawing.Point(0, 0);
            dasar_tabel_bm.BackColor = System.Drawing.SystemColors.Control;
            dasar_tabel_bm.Margin = new Padding(0, 0, 0, 0);
            dasar_tabel_bm.Dock = DockStyle.Fill;
            dasar_tabel_bm.ColumnCount = 1;
            dasar_tabel_bm.RowCount = 2;
            dasar_tabel_bm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_tabel_bm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            dasar_tabel_bm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasar_tabel_snc2.Controls.Add(dasar_tabel_bm, 0, 1);

            judul_bm.AutoSize = true;
            judul_bm.BackColor = Color.Aqua;
            judul_bm.Dock = DockStyle.Fill;
            judul_bm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            judul_bm.Location = new System.Drawing.Point(0, 0);
            judul_bm.Margin = new Padding(0);
            judul_bm.Name = "judul_bm";
            judul_bm.Size = new System.Drawing.Size(1287, 15);
            judul_bm.TabIndex = 0;
            judul_bm.Text = "BASE MAP";
            judul_bm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            judul_bm.MouseMove += new System.Windows.Forms.MouseEventHandler(judul_bm_MouseMove);
            dasar_tabel_bm.Controls.Add(judul_bm, 0, 0);

            // base_map_live(1, 61) likewise runs right before dgv_live_bm goes into row 1 of the
            // base map table panel.
            base_map_live(1, 61);

            dasar_tabel_bm.Controls.Add(dgv_live_bm, 0, 1);

            /* Panel chart kiri*/
            dasarChart.Dock = DockStyle.Fill;
            dasarChart.Margin = new Padding(0, 0, 0, 0);
            dasarChart.BackColor = System.Drawing.SystemColors.Control;
            dasarChart.ColumnCount = 1;
            dasarChart.RowCount = 3;
            dasarChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Row 0 takes 100 percent while rows 1 and 2 are fixed at 0 px. The grid placed in row
            // 1 therefore has no height, and customChart1 fills the whole panel until those
            // RowStyles are changed.
            dasarChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            dasarChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            dasarChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            splitContainer4.Panel1.Controls.Add(dasarChart);

            customChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            customChart1.Location = new System.Drawing.Point(0, 0);
            customChart1.Margin = new System.Windows.Forms.Padding(2);
            customChart1.Name = "customChart1";
            customChart1.Size = new System.Drawing.Size(559, 254);
            customChart1.TabIndex = 0;
            // customChart1 routes its mouse moves to ToolStrip_MouseMove1.
            customChart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_MouseMove1);
            // A control has one parent, so adding the chart to dasarChart on the next line moves
            // it out of the form's own Controls; dasarChart is its parent when display returns.
            customChart1.Parent = this;
            dasarChart.Controls.Add(customChart1, 0, 0);

            // base_map(2, 60) runs right before dgv goes into row 1 of dasarChart, the row that
            // starts at 0 px.
            base_map(2, 60);
            dasarChart.Controls.Add(dgv, 0, 1);
            /* End of panel kiri */

            TableLayoutPanel dasartoolKiri = new TableLayoutPanel();
            dasartoolKiri.Dock = DockStyle.Fill;
            dasartoolKiri.Margin = new Padding(0, 0, 0, 0);
            dasartoolKiri.ColumnCount = 1;
            dasartoolKiri.RowCount = 4;           
            // Three fixed 25 px rows hold the compare checkbox, the compare file name and the Open
            // File button. The fourth row is 100 percent, giving the tree all remaining height of
            // the left column.
            dasartoolKiri.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            dasartoolKiri.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            dasartoolKiri.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            dasartoolKiri.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            dasartoolKiri.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 92F));
            dasartoolKiri.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            dasartoolKiri.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            dasartoolKiri.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8f));
            splitContainer1.Panel1.Controls.Add(dasartoolKiri);

            CompareFile.Size = new System.Drawing.Size(70, 20);
            CompareFile.Margin = new Padding(1, 0, 1, 0);
            CompareFile.BackColor = Color.Transparent;
            CompareFile.ForeColor = System.Drawing.Color.Black;
            CompareFile.Dock = DockStyle.Fill;
            CompareFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            CompareFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CompareFile.Text = "Compare Data";
            // CheckedChanged on CompareFile goes to CompareFile_CheckedChanged; this method itself
            // does not link it to OpenFile or namaCompareFile.
            CompareFile.CheckedChanged += new System.EventHandler(this.CompareFile_CheckedChanged);
            dasartoolKiri.Controls.Add(CompareFile, 0, 0);

            namaCompareFile.Margin = new Padding(1, 1, 1, 1);
            namaCompareFile.BorderStyle = BorderStyle.FixedSingle;
            namaCompareFile.BackColor = Color.White;
            namaCompareFile.ForeColor = System.Drawing.Color.Black;
            namaCompareFile.Dock = DockStyle.Fill;
            namaCompareFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            namaCompareFile.AutoSize = true;
            namaCompareFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            namaCompareFile.Text = "";
            // namaCompareFile starts empty and disabled. The Open File handler below fills its
            // Text with the chosen file's name and its Tag with the full path.
            namaCompareFile.Enabled = false;
            dasartoolKiri.Controls.Add(namaCompareFile, 0, 1);

            OpenFile.Text = "Open File";
            OpenFile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            OpenFile.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            OpenFile.ForeColor = System.Drawing.Color.Black;
            OpenFile.Name = "OpenFile";
            OpenFile.BackColor = Color.Gray;
            OpenFile.ForeColor = Color.White;
            OpenFile.Dock = DockStyle.Fill;
            OpenFile.FlatAppearance.BorderSize = 0;
            OpenFile.FlatStyle = FlatStyle.Popup;
            // OpenFile starts disabled, so its Click handler cannot run until something sets
            // Enabled to true.
            OpenFile.Enabled = false;
            // Picks a .cap file and remembers its folder, then refuses a file whose path contains
            // FileAsli. Otherwise it runs the delete handler and unchecks the tree before handing
            // the file to customChart1.AddData.
            OpenFile.Click += new EventHandler((b, c) => { 

                // The last folder is read from the MySetting2 user setting on every click, so a
                // folder saved by an earlier click is used next time.
                lastPath = (string)Properties.Settings.Default["MySetting2"];

                System.Windows.Forms.OpenFileDialog OF = new System.Windows.Forms.OpenFileDialog();
                // Directory.Exists is checked first and returns false for a null or empty path.
                // With no saved folder the && stops before lastPath.Length is read, and the dialog
                // starts at the C drive root instead.
                if ((System.IO.Directory.Exists(lastPath)) && (lastPath.Length > 0))
                {
                    OF.InitialDirectory = lastPath;
                }
                else
                {
                    OF.InitialDirectory = "C:\\";
                }
                OF.Title = "Browse Virtual Dyno File";
                // The dialog rejects names that do not exist and offers only .cap files through
                // its filter. It shows its read-only box ticked, and RestoreDirectory puts the
                // process's current directory back after it closes.
                OF.CheckFileExists = true;
                OF.CheckPathExists = true;
                OF.DefaultExt = "cap";
                OF.Filter = "Capture File (*.cap)|*.cap";
                OF.FilterIndex = 1;
                OF.RestoreDirectory = true;
                OF.ReadOnlyChecked = true;
                OF.ShowReadOnly = true;

                // Cancelling or closing the dialog skips everything below, leaving the charts,
                // tree and saved folder untouched.
                if (OF.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file's folder is stored and Save() persists it, so the next click
                    // starts there. FileNames holds the one selected file because multiple
                    // selection is not turned on here.
                    if (OF.FileNames.Length != 0)
                    {
                        lastPath = Path.GetDirectoryName(OF.FileNames[0]);
                        Properties.Settings.Default["MySetting2"] = lastPath;
                        Properties.Settings.Default.Save();
                    }
                    // GetExtension includes the dot, so "run.cap" gives ".cap".
                    string extension = Path.GetExtension(OF.FileName);

                    // Equals is an ordinal, case-sensitive comparison, so a file named RUN.CAP
                    // yields ".CAP", fails here and gets the Wrong File Format message.
                    if (extension.Equals(".cap"))
                    {
                        // This is a substring test on the full path, not an equality test: any
                        // chosen path that contains the FileAsli text anywhere is refused as the
                        // same file.
                        if (!(OF.FileName.ToString().Contains(FileAsli)))
                        {
                            // The label shows only the file name, while Tag keeps the full path
                            // that AddData receives a few steps later.
                            namaCompareFile.Text = Path.GetFileName(OF.FileName);
                            namaCompareFile.Tag = OF.FileNames[0];
                            // PerformClick runs the same DeleteGraph_Click handler subscribed
                            // earlier in this method, just as if Delete had been clicked, before
                            // the compare file is loaded.
                            DeleteGraph.PerformClick();

                            
                            // Only the root nodes of treeView1 are unchecked, not their children.
                            // Each change to Checked raises AfterCheck, so treeView1_AfterCheck
                            // runs for every root node that was checked.
                            foreach (System.Windows.Forms.TreeNode node in treeView1.Nodes)
                            {
                                node.Checked = false;

                            }
                            // The filter limits are divided by 1000d, which keeps the division in
                            // floating point, then rounded to two places. A MinFilterRpm of 1250
                            // is passed as 1.25 and a MaxFilterRpm of 16000 as 16.
                            customChart1.AddData((string)namaCompareFile.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000d, 2), CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000d, 2), CultureInfo.InvariantCulture));

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Cannot Open Same File");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Wrong File Format");
                    }
                }
                

                });
            // The Open File button takes row 2, the third 25 px row.
            dasartoolKiri.Controls.Add(OpenFile, 0, 2);
          
            treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            treeView1.Location = new System.Drawing.Point(0, 0);
            treeView1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            treeView1.Name = "treeView1";
            treeView1.Size = new System.Drawing.Size(104, 362);
            treeView1.TabIndex = 1;
            // CheckBoxes gives every node a box. AfterCheck fires both for user clicks and for
            // code that sets Checked, including the unchecking loop in the Open File handler.
            treeView1.CheckBoxes = true;
            treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(treeView1_AfterCheck);
            //RenameToolStrip
            treeView1.ContextMenuStrip = this.rename_tree_view;
            // The rename_tree_view context menu and the label-edit, node-click, double-click and
            // key handlers are attached together; a finished label edit ends in
            // treeView1_AfterLabelEdit.
            treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            treeView1.KeyDown += new KeyEventHandler(this.treeView1_KeyDown);
            //EndRenameToolStrip            
            treeView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ToolStrip_MouseMove2);
             // The tree takes row 3, the 100 percent row, so it gets all the height below the
             // three fixed rows.
             dasartoolKiri.Controls.Add(treeView1, 0, 3);

            // The three headers are added before their Text and Width are set, which works because
            // the list holds the same header objects. Their widths, 169 + 191 + 99 = 459 px, fit
            // within the 559 px list width.
            nListView1.Columns.AddRange(new ColumnHeader[] {
            columnHeader4,
            columnHeader5,
            columnHeader6});
            nListView1.Dock = DockStyle.Fill;
            nListView1.Location = new System.Drawing.Point(0, 0);
            nListView1.Name = "nListView1";
            nListView1.Size = new System.Drawing.Size(559, 97);
            nListView1.TabIndex = 1;
            nListView1.UseCompatibleStateImageBehavior = false;
            // Column headers are shown only in Details view, so View.Details is what makes Run,
            // Date and Location appear.
            nListView1.View = View.Details;
            columnHeader4.Text = "Run";
            columnHeader4.Width = 169;
            columnHeader5.Text = "Date";
            columnHeader5.Width = 191;
            columnHeader6.Text = "Location";
            columnHeader6.Width = 99;

            //RenameToolStrip
            this.rename_tree_view.Items.AddRange(new ToolStripItem[] {
            this.renameToolStripMenuItem});
            // rename_tree_view holds a single rename item whose Click goes to
            // renameToolStripMenuItem_Click. The menu was already assigned to treeView1 above, so
            // configuring it afterwards still applies to the tree.
            this.rename_tree_view.Name = "rename_tree_view";
            this.rename_tree_view.Size = new System.Drawing.Size(115, 26);
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.renameToolStripMenuItem.Text = "rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            //EndRenameToolStrip

            OxyComboChart();
        }
    }
}
