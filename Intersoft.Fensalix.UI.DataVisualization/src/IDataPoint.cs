/*
 * A plotted point with a double independent value, an object-typed dependent value and its render
 * Point.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public interface IDataPoint
    {
        Point RenderPoint { get; set; }
        double IndependentValue { get; set; }
        object DependentValue { get; set; }
        double StaticIndependentValue { get; set; }
    }
}
