namespace Tortabex
{
    partial class VirDyno
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls are made by the field initialisers and laid out by display(), so this only
        /// sets up the form and attaches the row-header clicks of the two live grids, which redraw
        /// the charts from the clicked row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.dgv_live.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btn_CellClick_fuel2_file);
            this.dgv_live_bm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btn_CellClick_bm1_file);
            // 
            // VirDyno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Name = "VirDyno";
            this.ShowIcon = false;
            this.Text = "Virtual Dyno";
            this.ResumeLayout(false);
        }
    }
}
