/*
 * Abstract layer between Series and the point-based series types; it adds no members.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class DataPointSeries : Series
    {
        protected DataPointSeries() { }
    }
}
