/*
 * Binds an Android TimePicker to a DateTime Value. The picker holds only hour and minute, so
 * SetValue stores the whole DateTime in the base. GetValue rebuilds the DateTime from the stored
 * date, the picker's hour and minute, and the stored seconds and milliseconds. A TimeChanged
 * handler pushes user changes to the source; Initialize attaches it and Uninitialize removes it.
 */
using System;
using Android.Widget;

using AndroidTimePicker = Android.Widget.TimePicker;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
	class TimePickerBindingAdapterContext : ViewBindingAdapterContext
	{
		public override void Initialize(object obj)
		{
			base.Initialize(obj);
			if (obj is AndroidTimePicker picker)
				picker.TimeChanged += OnTimeChanged;
		}

		public override object GetValue(object obj, BindableProperty property)
		{
			var picker = obj as AndroidTimePicker;
			if (picker != null)
			{
				if (property == BindableProperties.ValueProperty)
				{
					DateTime date = new DateTime();

					var strongDate = base.GetValue(picker, property);

					if (strongDate != null && strongDate is DateTime)
						date = (DateTime)strongDate;

                    // If 10:15:30 is stored and the picker shows 9:45, the result is 9:45:30 on
                    // the stored day. If nothing is stored, the date is the first day of year one.
                    return new DateTime(date.Year, date.Month, date.Day, picker.CurrentHour.IntValue(), picker.CurrentMinute.IntValue(), date.Second, date.Millisecond);
                }
            }

			return base.GetValue(obj, property);
		}

		public override bool SetValue(object obj, BindableProperty property, object value)
		{
			var picker = obj as AndroidTimePicker;
			if (picker != null)
			{
				if (property == BindableProperties.ValueProperty)
				{
					var time = new DateTime();

					if (value != null)
						time = DateTime.Parse(value.ToString());

					value = time;

					BindingAdapter.RunOnUIThread(() =>
					{
						picker.CurrentHour = new Java.Lang.Integer(time.Hour);
						picker.CurrentMinute = new Java.Lang.Integer(time.Minute);
					});

					// The base keeps the full DateTime so GetValue can restore its date.
					base.SetValue(obj, property, value);

					return false;
				}
			}
			return base.SetValue(obj, property, value);
		}

		public override void Uninitialize(object obj)
		{
			if (obj is AndroidTimePicker picker)
				picker.TimeChanged -= OnTimeChanged;
            base.Uninitialize(obj);
		}

        private void OnTimeChanged(object sender, AndroidTimePicker.TimeChangedEventArgs e)
		{
			if (sender is AndroidTimePicker picker)
				BindingAdapter.UpdateSource(picker, BindableProperties.ValueProperty);
        }
	}
}
