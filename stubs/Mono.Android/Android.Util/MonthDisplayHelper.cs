// Stand-in for the Android host's android.util.MonthDisplayHelper (Mono.Android): the month grid of six week rows, as Android computes it.
using System;
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/MonthDisplayHelper", DoNotGenerateAcw = true)]
	public partial class MonthDisplayHelper : Java.Lang.Object {
		int numDaysInMonth;
		int numDaysInPrevMonth;
		int offset;

		/// <summary>month is zero-based; weekStartDay is java.util.Calendar's (Sunday = 1 ... Saturday = 7).</summary>
		public MonthDisplayHelper (int year, int month, int weekStartDay)
		{
			if (weekStartDay < 1 || weekStartDay > 7)
				throw new ArgumentException ();
			WeekStartDay = weekStartDay;
			Year = year;
			Month = month;
			Recalculate ();
		}

		public MonthDisplayHelper (int year, int month) : this (year, month, 1) { }

		public int Year { get; private set; }
		public int Month { get; private set; }
		public int WeekStartDay { get; private set; }
		public int NumberOfDaysInMonth { get { return numDaysInMonth; } }
		public int Offset { get { return offset; } }

		/// <summary>The weekday of the first of the month (Sunday = 1).</summary>
		public int FirstDayOfMonth { get { return (int) new DateTime (Year, Month + 1, 1).DayOfWeek + 1; } }

		void Recalculate ()
		{
			numDaysInMonth = DateTime.DaysInMonth (Year, Month + 1);
			var previous = new DateTime (Year, Month + 1, 1).AddMonths (-1);
			numDaysInPrevMonth = DateTime.DaysInMonth (previous.Year, previous.Month);
			offset = FirstDayOfMonth - WeekStartDay;
			if (offset < 0)
				offset += 7;
		}

		public void PreviousMonth ()
		{
			var date = new DateTime (Year, Month + 1, 1).AddMonths (-1);
			Year = date.Year; Month = date.Month - 1;
			Recalculate ();
		}

		public void NextMonth ()
		{
			var date = new DateTime (Year, Month + 1, 1).AddMonths (1);
			Year = date.Year; Month = date.Month - 1;
			Recalculate ();
		}

		public int[] GetDigitsForRow (int row)
		{
			var result = new int [7];
			for (int column = 0; column < 7; column++)
				result [column] = GetDayAt (row, column);
			return result;
		}

		public int GetDayAt (int row, int column)
		{
			if (row == 0 && column < offset)
				return numDaysInPrevMonth + column - offset + 1;
			int day = 7 * row + column - offset + 1;
			return day > numDaysInMonth ? day - numDaysInMonth : day;
		}

		public int GetRowOf (int day) { return (day + offset - 1) / 7; }

		public int GetColumnOf (int day) { return (day + offset - 1) % 7; }

		public bool IsWithinCurrentMonth (int row, int column)
		{
			if (row < 0 || column < 0 || row > 5 || column > 6)
				return false;
			if (row == 0 && column < offset)
				return false;
			return 7 * row + column - offset + 1 <= numDaysInMonth;
		}
	}
}
