/*
 * Stacked 100 bar series with no members beyond its base.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class Stacked100BarSeries : StackedColumnBarSeries
    {
        public Stacked100BarSeries() { }
    }
}
