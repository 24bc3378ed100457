/*
 * Abstract column and bar base that adds no members.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class Stacked100ColumnBarSeries : ColumnBarSeries
    {
        protected Stacked100ColumnBarSeries() { }
    }
}
