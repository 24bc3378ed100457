/*
 * Registers the binding adapters for the chart, gauge and circular gauge views with BindingManager
 * when InitializeServices is called.
 */
using Android.Widget;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
    public class ServiceInitializer : Fensalix.IServiceInitializer
    {
        public void InitializeServices (Fensalix.IApplicationHost host)
        {
            BindingManager.AddBindingAdapter<ChartView, ChartBindingAdapter>();
            BindingManager.AddBindingAdapter<GaugeView, GaugeBindingAdapter>();
            BindingManager.AddBindingAdapter<CircularGaugeView, CircularGaugeBindingAdapter>();
        }
        
    }
}
