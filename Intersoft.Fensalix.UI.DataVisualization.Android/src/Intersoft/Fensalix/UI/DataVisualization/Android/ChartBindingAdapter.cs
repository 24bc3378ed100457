/*
 * Binds a Chart to a ChartView: the constructor registers ChartProperties.ChartProperty, SetValue
 * assigns it to the view, a null value leaves the current chart in place, and other properties go
 * to the base adapter.
 */
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.UI.DataVisualization.Android;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public class ChartBindingAdapter : ControlBindingAdapterBase<ChartView>
	{
		public ChartBindingAdapter ()
			: base ()
		{
			AddSupportedProperty (ChartProperties.ChartProperty);
		}

		public override void SetValue (ChartView view, Intersoft.Fensalix.BindableProperty property, object value)
		{
			if (property == ChartProperties.ChartProperty)
			{
				if (value != null)
				{
					Chart newChart = value as Chart;
					view.Chart = newChart;
				}
			}
			else
				base.SetValue (view, property, value);
		}
	}
}
