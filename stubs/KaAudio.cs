// Stand-in for the KA.Audio VU meter control (a third-party control, not available here): a plain
// control that keeps the properties set on it; nothing is drawn.
using System.Drawing;
using System.Windows.Forms;

namespace KA.Audio
{
    // Only its default value is used.
    public enum MeterScale
    {
    }

    public class VuMeter : Control
    {
        public bool AnalogMeter { get; set; }
        public Color DialBackground { get; set; }
        public Color DialTextNegative { get; set; }
        public Color DialTextPositive { get; set; }
        public Color DialTextZero { get; set; }
        public Color Led1ColorOff { get; set; }
        public Color Led1ColorOn { get; set; }
        public uint Led1Count { get; set; }
        public Color Led2ColorOff { get; set; }
        public Color Led2ColorOn { get; set; }
        public uint Led2Count { get; set; }
        public Color Led3ColorOff { get; set; }
        public Color Led3ColorOn { get; set; }
        public uint Led3Count { get; set; }
        public Size LedSize { get; set; }
        public int LedSpace { get; set; }
        public MeterScale MeterScale { get; set; }
        public int Level { get; set; }
        public int LevelMax { get; set; }
        public bool PeakHold { get; set; }
        public Color NeedleColor { get; set; }
        public Color PeakNeedleColor { get; set; }
        public bool ShowDialOnly { get; set; }
        public bool ShowLedPeak { get; set; }
        public bool ShowTextInDial { get; set; }
        public string[] TextInDial { get; set; }
        public bool UseLedLight { get; set; }
        public bool VerticalBar { get; set; }
        public string VuText { get; set; }
    }
}
