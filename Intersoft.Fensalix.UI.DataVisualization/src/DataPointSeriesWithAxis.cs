/*
 * Abstract base for axis-based series that adds no members to DataPointSeries.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class DataPointSeriesWithAxis : DataPointSeries
    {
        protected DataPointSeriesWithAxis() { }
    }
}
