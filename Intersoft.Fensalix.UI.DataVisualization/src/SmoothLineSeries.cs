/*
 * Smooth line series with no members beyond LineSeries.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class SmoothLineSeries : LineSeries
    {
        public SmoothLineSeries() { }
    }
}
