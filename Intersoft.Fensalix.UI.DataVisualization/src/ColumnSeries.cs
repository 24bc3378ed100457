/*
 * Plain column series with no behaviour beyond the column and bar base.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public class ColumnSeries : ColumnBarSeries
    {
        public ColumnSeries() { }
    }
}
