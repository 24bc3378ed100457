// Stand-in for the Android host's java.text.DateFormatSymbols (Mono.Android): month and weekday names of the current culture.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Text {
	[Register ("java/text/DateFormatSymbols", DoNotGenerateAcw = true)]
	public partial class DateFormatSymbols : Java.Lang.Object {
		readonly DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;

		/// <summary>The twelve month names, January first.</summary>
		public virtual string[] GetMonths ()
		{
			var months = new string [12];
			Array.Copy (format.MonthNames, months, 12);
			return months;
		}

		/// <summary>Java's weekday names: entry 0 is empty, 1 is Sunday ... 7 is Saturday.</summary>
		public virtual string[] GetWeekdays ()
		{
			var days = new string [8];
			days [0] = string.Empty;
			Array.Copy (format.DayNames, 0, days, 1, 7);
			return days;
		}
	}
}
