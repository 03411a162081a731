namespace Tortabex
{
    /// <summary>
    /// One point of an editor chart's curve (X the row, Y its value), kept in a BindingList.
    /// </summary>
    public class GraphXYData
    {
        public GraphXYData(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }
}
