/*
 * Stacked column series with no members beyond its base.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class StackedColumnSeries : StackedColumnBarSeries
    {
        public StackedColumnSeries() { }
    }
}
