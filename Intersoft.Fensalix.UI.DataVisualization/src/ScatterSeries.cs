/*
 * Scatter series reusing LineSeries, including its default radius of 3.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class ScatterSeries : LineSeries
    {
        public ScatterSeries() { }
    }
}
