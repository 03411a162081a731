namespace Tortabex
{
    /// <summary>
    /// The slope the virtual dyno's gradient tool measures on one series: its title, the value and
    /// the series itself.
    /// </summary>
    public class DeltaList
    {
        public string Name { get; set; }
        public double Value { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// Work handed to BeginInvoke, to run once the current event has finished.
    /// </summary>
    public delegate void DoItLater();
}
