/*
 * Binds a DatePicker's date to a DateTime Value and converts between Android's zero-based month
 * and the one-based DateTime month. Initialize registers a listener that pushes picker changes to
 * the source. SetValue moves the picker on the UI thread and stores the full DateTime in the base.
 * GetValue then merges the picker's date with the time of day from that stored value.
 */
using System;
using Android.Widget;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
	class DatePickerBindingAdapterContext : ViewBindingAdapterContext
	{
		public override void Initialize(object obj)
		{
			base.Initialize(obj);
		    if (!(obj is DatePicker picker)) return;
		    // Picker month 0 becomes DateTime month 1. Init requires a listener, so the picker's
		    // current date is passed back unchanged.
		    var date = new DateTime(picker.Year, picker.Month + 1, picker.DayOfMonth);
		    picker.Init(date.Year, date.Month - 1, date.Day, new DateChangedListener());
		}

		public override object GetValue(object obj, BindableProperty property)
		{
			var picker = obj as DatePicker;
			if (picker != null)
			{
				if (property == BindableProperties.ValueProperty)
				{
					DateTime time = new DateTime();

					var strongTime = base.GetValue(picker, property);

					if (strongTime != null && strongTime is DateTime)
						time = (DateTime)strongTime;

					// If 14:30 is stored, the result is 14:30 on the picker's date. If nothing is
					// stored, the time is midnight.
					return new DateTime(picker.Year, picker.Month + 1, picker.DayOfMonth, time.Hour, time.Minute, time.Second, time.Millisecond);
				}
			}

			return base.GetValue(obj, property);
		}

		public override bool SetValue(object obj, BindableProperty property, object value)
		{
			var picker = obj as DatePicker;
			if (picker != null)
			{
				if (property == BindableProperties.ValueProperty)
				{
					var time = new DateTime();
					if (value != null)
						time = Convert.ToDateTime(value);
					value = time;

					BindingAdapter.RunOnUIThread(() => picker.UpdateDate(time.Year, time.Month - 1, time.Day));

					// The base keeps the full DateTime so GetValue can restore its time of day.
					base.SetValue(obj, property, value);

					return false;
				}
			}
			return base.SetValue(obj, property, value);
		}

        private class DateChangedListener : Java.Lang.Object, DatePicker.IOnDateChangedListener
        {
            public void OnDateChanged(DatePicker datePicker, int year, int monthOfYear, int dayOfMonth)
            {
                BindingAdapter.UpdateSource(datePicker, BindableProperties.ValueProperty);
            }
        }
	}
}
