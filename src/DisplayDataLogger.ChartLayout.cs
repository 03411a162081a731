using OxyPlot;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Sizes the six rows of tableLayoutPanel3 by percentage so that the first jumlah rows
        /// share the panel's height equally and the rest collapse to 0%. Every case writes indexes
        /// 0 to 5 directly, so the panel must already hold at least six RowStyles entries.
        /// </summary>
        private void gede_layout(int jumlah)
        {
            // Case 0, and any value outside 1 to 6, leaves the current row styles as they are
            // rather than hiding every row.
            switch (jumlah)
            {
                case 6:
                    // The first row takes 17% so the six rows add up to 100: 17 + 5 × 16.6 = 100.
                    tableLayoutPanel3.RowStyles[0] = new RowStyle(SizeType.Percent, 17F);
                    tableLayoutPanel3.RowStyles[1] = new RowStyle(SizeType.Percent, 16.6F);
                    tableLayoutPanel3.RowStyles[2] = new RowStyle(SizeType.Percent, 16.6F);
                    tableLayoutPanel3.RowStyles[3] = new RowStyle(SizeType.Percent, 16.6F);
                    tableLayoutPanel3.RowStyles[4] = new RowStyle(SizeType.Percent, 16.6F);
                    tableLayoutPanel3.RowStyles[5] = new RowStyle(SizeType.Percent, 16.6F);
                    break;
                case 5:
                    tableLayoutPanel3.RowStyles[0] = new RowStyle(SizeType.Percent, 20F);
                    tableLayoutPanel3.RowStyles[1] = new RowStyle(SizeType.Percent, 20F);
                    tableLayoutPanel3.RowStyles[2] = new RowStyle(SizeType.Percent, 20F);
                    tableLayoutPanel3.RowStyles[3] = new RowStyle(SizeType.Percent, 20F);
                    tableLayoutPanel3.RowStyles[4] = new RowStyle(SizeType.Percent, 20F);
                    // A 0% row gets no height, so the four remaining 20% rows fill the panel;
                    // cases 4 down to 1 apply the same idea to more rows.
                    tableLayoutPanel3.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
                    break;
                case 4:
                    tableLayoutPanel3.RowStyles[0] = new RowStyle(SizeType.Percent, 25F);
                    tableLayoutPanel3.RowStyles[1] = new RowStyle(SizeType.Percent, 25F);
                    tableLayoutPanel3.RowStyles[2] = new RowStyle(SizeType.Percent, 25F);
                    tableLayoutPanel3.RowStyles[3] = new RowStyle(SizeType.Percent, 25F);
                    tableLayoutPanel3.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
                    break;
                case 3:
                    tableLayoutPanel3.RowStyles[0] = new RowStyle(SizeType.Percent, 33.33F);
                    tableLayoutPanel3.RowStyles[1] = new RowStyle(SizeType.Percent, 33.33F);
                    tableLayoutPanel3.RowStyles[2] = new RowStyle(SizeType.Percent, 33.33F);
                    tableLayoutPanel3.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
                    break;
                case 2:
                    tableLayoutPanel3.RowStyles[0] = new RowStyle(SizeType.Percent, 50F);
                    tableLayoutPanel3.RowStyles[1] = new RowStyle(SizeType.Percent, 50F);
                    tableLayoutPanel3.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
                    break;
                case 1:
                    tableLayoutPanel3.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                    tableLayoutPanel3.RowStyles[1] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
                    tableLayoutPanel3.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
                    break;
                case 0:
                    break;
            }
        }

        /// <summary>
        /// Shrinks the number of chart slots in use from batas down to data. It unchecks the
        /// checkbox for each dropped series, blanks those slots in arr_2d and recomputes hitung_2d.
        /// When batas is not greater than data, nothing changes, so growing the limit needs no work
        /// here.
        /// </summary>
        private void ganti_jumlah_tampil(int data)
        {
            if (batas > data)
            {
                // Walks from the highest used slot down to slot data. For example, with batas = 6
                // and data = 3 it visits slots 5, 4 and 3 and leaves slots 0 to 2 alone.
                for (int i = batas - 1; i >= data; i--)
                {
                    // Setting Checked to false raises the checkbox's CheckedChanged event whenever
                    // the value really changes. Any handler attached to it runs while arr_2d still
                    // holds the old names.
                    switch (arr_2d[i])
                    {
                        case "TPS":
                            CBtps.Checked = false;
                            break;
                        case "RPM":
                            CBrpm.Checked = false;
                            break;
                        case "Fuel":
                            CBfuel.Checked = false;
                            break;
                        case "Base_Map":
                            CBbase_map.Checked = false;
                            break;
                        case "IGN":
                            CBign.Checked = false;
                            break;
                        case "INJ":
                            CBinj.Checked = false;
                            break;
                        case "AFR":
                            CBafr.Checked = false;
                            break;
                        case "EOT":
                            CBeot.Checked = false;
                            break;
                        case "BAT":
                            CBbat.Checked = false;
                            break;
                        case "MAP":
                            CBmap.Checked = false;
                            break;
                    }
                }

                // Blanks every slot from data to the end of the six-slot array. Slots past the old
                // batas are blanked as well, which does no harm.
                for (int i = data; i < 6; i++)
                {
                    arr_2d[i] = "";
                }

                // When sudah_cek is set, hitung_2d becomes the index of the first empty slot,
                // which is the number of filled slots when they are packed from the front. If no
                // slot is empty, hitung_2d keeps its previous value.
                for (int i = 0; i < 6; i++)
                {
                    if (sudah_cek)
                    {
                        if (arr_2d[i].Equals(""))
                        {
                            hitung_2d = i;
                            break;
                        }
                    }
                    else
                    {
                        // Without sudah_cek the count is forced to 0 on every pass, whatever the
                        // slots hold.
                        hitung_2d = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the series named data from the packed list in arr_2d. It closes the gap by
        /// moving later entries one slot forward, then blanks the tail and lowers hitung_2d by one.
        /// hitung_2d is read as the number of filled slots, so the last filled slot is hitung_2d -
        /// 1.
        /// </summary>
        private void check_false(string data)
        {
            bool flag = false;
            // Trace: arr_2d = [TPS, RPM, AFR, "", ...], hitung_2d = 3, data = RPM. At x = 0
            // nothing matches. At x = 1 the slot matches, so arr_2d[1] becomes AFR. The loop stops
            // before x = 2, because the last filled slot is handled by the clearing loop below.
            for (int x = 0; x < hitung_2d - 1; x++)
            {
                if (arr_2d[x].Equals(data))
                {
                    arr_2d[x] = arr_2d[x + 1];
                    flag = true;
                }
                // Once the match has been found, each later slot in the loop range copies its
                // right-hand neighbour. This shifts the remaining names one place toward the
                // front.
                if (flag == true)
                {
                    if (x < hitung_2d - 1)
                    {
                        arr_2d[x] = arr_2d[x + 1];
                    }
                    else
                    {
                        if (x == hitung_2d - 1)
                        {
                            arr_2d[x] = "";
                        }
                    }
                }
            }
            // Blanks the last filled slot and everything after it up to batas. In the trace above,
            // slot 2 is blanked, which leaves [TPS, AFR, "", ...]. If data was the last filled
            // entry, this loop alone removes it.
            for (int x = hitung_2d - 1; x < batas; x++)
            {
                arr_2d[x] = "";
            }
            // Keeps hitung_2d equal to the number of filled slots after one entry has gone.
            hitung_2d -= 1;
        }

        /// <summary>
        /// Drops the series in the first slot. It unchecks that series' checkbox, then moves every
        /// name one slot toward the front, so the oldest chart makes room for a new one.
        /// </summary>
        private void uncheck_2d()
        {
            switch (arr_2d[0])
            {
                case "TPS":
                    CBtps.Checked = false;
                    break;
                case "RPM":
                    CBrpm.Checked = false;
                    break;
                case "Fuel":
                    CBfuel.Checked = false;
                    break;
                case "Base_Map":
                    CBbase_map.Checked = false;
                    break;
                case "IGN":
                    CBign.Checked = false;
                    break;
                case "INJ":
                    CBinj.Checked = false;
                    break;
                case "AFR":
                    CBafr.Checked = false;
                    break;
                case "EOT":
                    CBeot.Checked = false;
                    break;
                case "BAT":
                    CBbat.Checked = false;
                    break;
                case "MAP":
                    CBmap.Checked = false;
                    break;
            }
            // Copies slot x + 1 into slot x for x = 0 to 4. The bound of 4 keeps x + 1 inside the
            // six slots. The checkbox above is unchecked before the shift because it has to read
            // arr_2d[0] while it still holds the dropped name.
            for (int x = 0; x <= 4; x++)
            {
                arr_2d[x] = arr_2d[x + 1];
            }
        }

        /// <summary>
        /// Rebuilds the chart panel from arr_2d. Each filled slot i puts its plot in row i of
        /// column 0, and every shown plot has its axis at index 1 zoomed to the range that
        /// cek_batas captured. The plots therefore scroll in step after a reorder.
        /// </summary>
        private void posisi_chart()
        {
            // Controls.Clear removes the plots from the panel without disposing them, so the same
            // plot instances can be added back in new rows.
            tableLayoutPanel3.Controls.Clear();
            // Must run before the loop, because the loop passes batas_min and batas_maks to every
            // Zoom call.
            cek_batas();
            for (int i = 0; i < 6; i++)
            {
                switch (arr_2d[i])
                {
                    // An empty slot adds no control, so its row stays empty. Its height comes from
                    // the row styles that gede_layout set.
                    case "":
                        break;
                    case "TPS":
                        tableLayoutPanel3.Controls.Add(_tpsPlot, 0, i);
                        // Zooms to the shared range rather than each plot's own range, so a chart
                        // moved to another row lines up with the others.
                        _tpsPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "RPM":
                        tableLayoutPanel3.Controls.Add(_rpmPlot, 0, i);
                        _rpmPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "Fuel":
                        tableLayoutPanel3.Controls.Add(_fuelPlot, 0, i);
                        _fuelPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "Base_Map":
                        tableLayoutPanel3.Controls.Add(_bmPlot, 0, i);
                        _bmPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "IGN":
                        tableLayoutPanel3.Controls.Add(_igPlot, 0, i);
                        _igPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "INJ":
                        tableLayoutPanel3.Controls.Add(_itPlot, 0, i);
                        _itPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "AFR":
                        tableLayoutPanel3.Controls.Add(_afrPlot, 0, i);
                        _afrPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "EOT":
                        tableLayoutPanel3.Controls.Add(_eotPlot, 0, i);
                        _eotPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "BAT":
                        tableLayoutPanel3.Controls.Add(_batPlot, 0, i);
                        _batPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    case "MAP":
                        tableLayoutPanel3.Controls.Add(_mapPlot, 0, i);
                        _mapPlot.Model.Axes[1].Zoom(batas_min, batas_maks);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Captures the current visible X range into batas_min and batas_maks. It reads the default
        /// X axis of the first plot, in a fixed order, whose window handle has been created. The
        /// order is TPS, RPM, MAP, AFR, Fuel, IGN, BAT, EOT, then _bmPlot and _itPlot.
        /// </summary>
        private void cek_batas()
        {
            // IsHandleCreated is used to pick a plot that has been shown, so that its
            // ActualMaximum and ActualMinimum reflect a rendered axis.
            if (_tpsPlot.IsHandleCreated)
            {
                batas_maks = _tpsPlot.ActualModel.DefaultXAxis.ActualMaximum;
                batas_min = _tpsPlot.ActualModel.DefaultXAxis.ActualMinimum;
            }
            else
            {
                if (_rpmPlot.IsHandleCreated)
                {
                    batas_maks = _rpmPlot.ActualModel.DefaultXAxis.ActualMaximum;
                    batas_min = _rpmPlot.ActualModel.DefaultXAxis.ActualMinimum;
                }
                else
                {
                    if (_mapPlot.IsHandleCreated)
                    {
                        batas_maks = _mapPlot.ActualModel.DefaultXAxis.ActualMaximum;
                        batas_min = _mapPlot.ActualModel.DefaultXAxis.ActualMinimum;
                    }
                    else
                    {
                        if (_afrPlot.IsHandleCreated)
                        {
                            batas_maks = _afrPlot.ActualModel.DefaultXAxis.ActualMaximum;
                            batas_min = _afrPlot.ActualModel.DefaultXAxis.ActualMinimum;
                        }
                        else
                        {
                            if (_fuelPlot.IsHandleCreated)
                            {
                                batas_maks = _fuelPlot.ActualModel.DefaultXAxis.ActualMaximum;
                                batas_min = _fuelPlot.ActualModel.DefaultXAxis.ActualMinimum;
                            }
                            else
                            {
                                if (_igPlot.IsHandleCreated)
                                {
                                    batas_maks = _igPlot.ActualModel.DefaultXAxis.ActualMaximum;
                                    batas_min = _igPlot.ActualModel.DefaultXAxis.ActualMinimum;
                                }
                                else
                                {
                                    if (_batPlot.IsHandleCreated)
                                    {
                                        batas_maks = _batPlot.ActualModel.DefaultXAxis.ActualMaximum;
                                        batas_min = _batPlot.ActualModel.DefaultXAxis.ActualMinimum;
                                    }
                                    else
                                    {
                                        if (_eotPlot.IsHandleCreated)
                                        {
                                            batas_maks = _eotPlot.ActualModel.DefaultXAxis.ActualMaximum;
                                            batas_min = _eotPlot.ActualModel.DefaultXAxis.ActualMinimum;
                                        }
                                        else
                                        {
                                            if (_bmPlot.IsHandleCreated)
                                            {
                                                batas_maks = _bmPlot.ActualModel.DefaultXAxis.ActualMaximum;
                                                batas_min = _bmPlot.ActualModel.DefaultXAxis.ActualMinimum;
                                            }
                                            else
                                            {
                                                // If no plot has a handle yet, neither field is
                                                // written, and posisi_chart zooms with whatever
                                                // values batas_min and batas_maks already hold.
                                                if (_itPlot.IsHandleCreated)
                                                {
                                                    batas_maks = _itPlot.ActualModel.DefaultXAxis.ActualMaximum;
                                                    batas_min = _itPlot.ActualModel.DefaultXAxis.ActualMinimum;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
