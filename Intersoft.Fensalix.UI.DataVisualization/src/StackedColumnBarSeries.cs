/*
 * Abstract base for stacked columns and bars; adds no members.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class StackedColumnBarSeries : ColumnBarSeries
    {
        protected StackedColumnBarSeries() { }
    }
}
