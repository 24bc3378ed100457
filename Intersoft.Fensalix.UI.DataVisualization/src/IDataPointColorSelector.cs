/*
 * Picks a color for a data point from its dependent and independent values.
 */
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public interface IDataPointColorSelector
    {
        ColorBase GetDataPointColor(object dependentValue, double independentValue);
    }
}
