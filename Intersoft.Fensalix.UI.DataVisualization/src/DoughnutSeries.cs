namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Pie series type; it inherits TextFormat and the visible data label.
    /// </summary>
    public class DoughnutSeries : PieSeries
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DoughnutSeries"/> class.
        /// </summary>
        public DoughnutSeries() { }
    }
}
