// Stand-in for the Android host's android.app.TimePickerDialog (Mono.Android): plain, keeps the time; Show shows nothing.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/TimePickerDialog", DoNotGenerateAcw = true)]
	public partial class TimePickerDialog : Java.Lang.Object {
		public TimePickerDialog (Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView)
		{
			Context = context;
			HourOfDay = hourOfDay;
			Minute = minute;
			Is24HourView = is24HourView;
			TimeSet += callBack;
		}

		public event EventHandler<TimeSetEventArgs> TimeSet;

		public Context Context { get; private set; }
		public int HourOfDay { get; private set; }
		public int Minute { get; private set; }
		public bool Is24HourView { get; private set; }

		public virtual void Show () { }

		public partial class TimeSetEventArgs : EventArgs {
			public TimeSetEventArgs (int hourOfDay, int minute) { HourOfDay = hourOfDay; Minute = minute; }

			public int HourOfDay { get; private set; }
			public int Minute { get; private set; }
		}
	}
}
