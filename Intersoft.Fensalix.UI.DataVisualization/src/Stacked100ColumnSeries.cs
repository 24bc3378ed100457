/*
 * Stacked 100 column series with no members beyond its base.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class Stacked100ColumnSeries : StackedColumnBarSeries
    {
        public Stacked100ColumnSeries() { }
    }
}
