// Stand-in for the Android host's android.widget.TimePicker (Mono.Android): plain, keeps its hour and minute and raises TimeChanged when they change.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/TimePicker", DoNotGenerateAcw = true)]
	public partial class TimePicker : FrameLayout {
		public TimePicker (Context context) : base (context) { }

		public TimePicker (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public TimePicker (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected TimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Java.Lang.Integer currentHour = new Java.Lang.Integer (DateTime.Now.Hour);
		Java.Lang.Integer currentMinute = new Java.Lang.Integer (DateTime.Now.Minute);

		public virtual Java.Lang.Integer CurrentHour {
			get { return currentHour; }
			set { currentHour = value; OnTimeChanged (); }
		}

		public virtual Java.Lang.Integer CurrentMinute {
			get { return currentMinute; }
			set { currentMinute = value; OnTimeChanged (); }
		}

		public virtual int Hour { get { return CurrentHour.IntValue (); } set { CurrentHour = new Java.Lang.Integer (value); } }
		public virtual int Minute { get { return CurrentMinute.IntValue (); } set { CurrentMinute = new Java.Lang.Integer (value); } }

		public virtual bool Is24HourView { get; set; }

		public event EventHandler<TimeChangedEventArgs> TimeChanged;

		void OnTimeChanged ()
		{
			var handler = TimeChanged;
			if (handler != null)
				handler (this, new TimeChangedEventArgs (this, currentHour.IntValue (), currentMinute.IntValue ()));
		}

		public partial class TimeChangedEventArgs : EventArgs {
			public TimeChangedEventArgs (TimePicker view, int hourOfDay, int minute) { View = view; HourOfDay = hourOfDay; Minute = minute; }

			public TimePicker View { get; private set; }
			public int HourOfDay { get; private set; }
			public int Minute { get; private set; }
		}
	}
}
