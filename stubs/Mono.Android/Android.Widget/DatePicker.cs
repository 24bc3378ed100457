// Stand-in for the Android host's android.widget.DatePicker (Mono.Android): plain, keeps its date (month counted from 0 as Android does) and tells its listener when it changes.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/DatePicker", DoNotGenerateAcw = true)]
	public partial class DatePicker : FrameLayout {
		public DatePicker (Context context) : base (context) { }

		public DatePicker (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public DatePicker (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		protected DatePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		IOnDateChangedListener listener;

		public virtual int Year { get; private set; } = DateTime.Today.Year;
		public virtual int Month { get; private set; } = DateTime.Today.Month - 1;
		public virtual int DayOfMonth { get; private set; } = DateTime.Today.Day;

		/// <summary>The earliest date offered, in milliseconds since 1970.</summary>
		public virtual long MinDate { get; set; }

		public virtual void Init (int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
		{
			Year = year; Month = monthOfYear; DayOfMonth = dayOfMonth;
			listener = onDateChangedListener;
		}

		public virtual void UpdateDate (int year, int month, int dayOfMonth)
		{
			if (Year == year && Month == month && DayOfMonth == dayOfMonth)
				return;
			Year = year; Month = month; DayOfMonth = dayOfMonth;
			if (listener != null)
				listener.OnDateChanged (this, year, month, dayOfMonth);
		}

		[Register ("android/widget/DatePicker$OnDateChangedListener", "", "Android.Widget.DatePicker/IOnDateChangedListenerInvoker")]
		public partial interface IOnDateChangedListener : IJavaObject {
			void OnDateChanged (DatePicker view, int year, int monthOfYear, int dayOfMonth);
		}
	}
}
