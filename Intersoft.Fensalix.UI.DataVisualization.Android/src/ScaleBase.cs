/*
 * Abstract AxisPainterBase subclass adding only a protected parameterless constructor.
 */
using Intersoft.Fensalix.UI.DataVisualization.Android;
internal abstract class ScaleBase : AxisPainterBase
{
    protected ScaleBase()
    {
    }
}
