// Stand-in for the Android host's android.app.DatePickerDialog (Mono.Android): plain, keeps the date and its listener; Show shows nothing (the host may call UpdateDate and tell the listener).
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App {
	[Register ("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
	public partial class DatePickerDialog : Java.Lang.Object {
		public DatePickerDialog (Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth)
		{
			Context = context;
			Listener = listener;
			Year = year;
			Month = month;
			DayOfMonth = dayOfMonth;
		}

		public DatePickerDialog (Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
			: this (context, (IOnDateSetListener) null, year, monthOfYear, dayOfMonth)
		{
			DateSet += callBack;
		}

		public event EventHandler<DateSetEventArgs> DateSet;

		public DatePicker DatePicker { get { return datePicker ??= new DatePicker (Context); } }
		DatePicker datePicker;

		public partial class DateSetEventArgs : EventArgs {
			public DateSetEventArgs (DatePicker view, int year, int monthOfYear, int dayOfMonth) { View = view; Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }

			public DatePicker View { get; private set; }
			public int Year { get; private set; }
			/// <summary>Zero-based, as Java's Calendar.</summary>
			public int MonthOfYear { get; private set; }
			public int DayOfMonth { get; private set; }
			public DateTime Date { get { return new DateTime (Year, MonthOfYear + 1, DayOfMonth); } }
		}

		public Context Context { get; private set; }
		public IOnDateSetListener Listener { get; private set; }
		public int Year { get; private set; }
		/// <summary>Zero-based, as Java's Calendar.</summary>
		public int Month { get; private set; }
		public int DayOfMonth { get; private set; }
		public bool IsShowing { get; private set; }

		public void UpdateDate (int year, int month, int dayOfMonth) { Year = year; Month = month; DayOfMonth = dayOfMonth; }

		public virtual void Show () { IsShowing = true; }

		public virtual void Dismiss () { IsShowing = false; }

		[Register ("android/app/DatePickerDialog$OnDateSetListener", "", "Android.App.DatePickerDialog/IOnDateSetListenerInvoker")]
		public partial interface IOnDateSetListener : IJavaObject {
			void OnDateSet (DatePicker view, int year, int month, int dayOfMonth);
		}
	}
}
