/*
 * An empty abstract layer between Axis and the concrete display axes.
 */
namespace Intersoft.Fensalix.UI.DataVisualization
{
    public abstract class DisplayAxis : Axis
    {
    }
}
