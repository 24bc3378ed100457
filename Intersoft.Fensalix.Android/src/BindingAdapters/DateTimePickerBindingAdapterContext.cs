/*
 * Handles Value for a DateTimePickerWidget. On the UI thread it formats the DateTime into the
 * widget's text view using the binding's StringFormat, and writes it directly to the view model
 * item at the binding's path.
 */
using System;
using Intersoft.Fensalix.Android.Views;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
	class DateTimePickerBindingAdapterContext : ViewBindingAdapterContext
	{
		public override bool SetValue(object obj, BindableProperty property, object value)
		{
			var dateTimePickerWidget = obj as DateTimePickerWidget;

			if (dateTimePickerWidget != null)
			{
				if (property == BindableProperties.ValueProperty)
				{
					var time = new DateTime();
					// A null value becomes the default DateTime.
					if (value != null) 
						time = Convert.ToDateTime(value);

					BindingAdapter.RunOnUIThread(() =>
					{
						dateTimePickerWidget.DateTimeTextView.Text = time.ToString(dateTimePickerWidget.ValueBinding.StringFormat);
						dateTimePickerWidget.ViewModel.Item.SetPropertyPathValue(dateTimePickerWidget.ValueBinding.Path, time);
					});

					return true;
				}
			}
			return base.SetValue(obj, property, value);
		}
	}
}
