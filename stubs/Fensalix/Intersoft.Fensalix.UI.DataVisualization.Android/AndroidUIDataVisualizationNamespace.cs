// Stand-in for the Fensalix framework's namespace Intersoft.Fensalix.Android.UI.DataVisualization (imported by 033's CircularGaugeView, nothing used from it): written from its callers.
namespace Intersoft.Fensalix.Android.UI.DataVisualization
{
    internal static class AndroidUIDataVisualizationNamespace
    {
    }
}
