/*
 * Binds a Gauge to a GaugeView: the constructor registers GaugeProperties.GaugeProperty, SetValue
 * assigns it to the view, a null value keeps the current gauge, and other properties go to the
 * base adapter.
 */
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.UI.DataVisualization.Android;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public class GaugeBindingAdapter : ControlBindingAdapterBase<GaugeView>
	{
		public GaugeBindingAdapter ()
			: base ()
		{
			AddSupportedProperty (GaugeProperties.GaugeProperty);
		}

		public override void SetValue (GaugeView view, Intersoft.Fensalix.BindableProperty property, object value)
		{
			if (property == GaugeProperties.GaugeProperty)
			{
				if (value != null)
				{
					Gauge newGauge = value as Gauge;
					view.Gauge = newGauge;
				}
			}
			else
				base.SetValue (view, property, value);
		}
	}
}
