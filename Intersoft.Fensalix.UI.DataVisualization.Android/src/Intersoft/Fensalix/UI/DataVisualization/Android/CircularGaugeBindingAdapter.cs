/*
 * Binds a CircularGauge to a CircularGaugeView: the constructor registers
 * CircularGaugeProperties.CircularGaugeProperty, SetValue assigns it to the view's Gauge, a null
 * value leaves the current gauge untouched, and every other property is passed to the base
 * adapter.
 */
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.UI.DataVisualization.Android;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public class CircularGaugeBindingAdapter : ControlBindingAdapterBase<CircularGaugeView>
	{
		public CircularGaugeBindingAdapter ()
			: base ()
		{
			AddSupportedProperty (CircularGaugeProperties.CircularGaugeProperty);
		}

		public override void SetValue (CircularGaugeView view, Intersoft.Fensalix.BindableProperty property, object value)
		{
			if (property == CircularGaugeProperties.CircularGaugeProperty)
			{
				if (value != null)
				{
					CircularGauge newGauge = value as CircularGauge;
					view.Gauge = newGauge;
				}
			}
			else
				base.SetValue (view, property, value);
		}
	}
}
