/*
 * Writes each edit from a grid cell's text box into the point of the selected chart series that
 * matches the current row.
 */
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.GraphicsCore;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;
using System.Runtime;
using MoreLinq;
using drawing = System.Drawing;
using app = System.Windows.Forms.Application;
using System.Resources;
using OxyPlot;
using plot = OxyPlot.Series;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        private void bm1_imp_TextChanged_file(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.StartsWith(","))
            {
                (sender as TextBox).Text = "";
            }

            double d_TB4_1 = 0;

            int irow = imp_bm1_file.CurrentCell.RowIndex;

            string cell = (sender as TextBox).Text;
            // Empty or unparsable text leaves the value at 0, so the point drops to zero.
            double.TryParse(cell, NumberStyles.Any, CultureInfo.InvariantCulture, out d_TB4_1);

            // The point is chosen by the grid's current row index, so rows and points are matched
            // by position.
            chart1_bm1_file.Series[pilih1_bm1_file].Points.ElementAt(irow).SetValueY(d_TB4_1);

            chart1_bm1_file.Refresh();
        }
    }
}
