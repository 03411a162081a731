using System;
using System.Windows.Forms;

namespace Tortabex
{
    /// <summary>
    /// A TrackBar on a ToolStrip (the dyno's smoothing slider, 0 to 10). ValueChanged is the
    /// TrackBar's own, so the TrackBar is its sender.
    /// </summary>
    public class CustomTrackBar : ToolStripControlHost
    {
        public event EventHandler ValueChanged;

        public CustomTrackBar() : base(new TrackBar())
        {
            TrackBar.AutoSize = false;
            TrackBar.TickStyle = TickStyle.None;
            TrackBar.Minimum = 0;
            TrackBar.Maximum = 10;
            TrackBar.ValueChanged += (sender, e) =>
            {
                if (ValueChanged != null)
                {
                    ValueChanged(sender, e);
                }
            };
        }

        // Mono's ToolStripControlHost disposes the TrackBar even when run from the finalizer, by
        // then after the X display is closed; only an explicit Dispose is passed on.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                base.Dispose(disposing);
            }
        }

        public TrackBar TrackBar
        {
            get { return (TrackBar)Control; }
        }

        public int Value
        {
            get { return TrackBar.Value; }
            set { TrackBar.Value = value; }
        }
    }
}
