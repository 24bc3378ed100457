/*
 * Hosts a month-view calendar grid that is inflated from a layout resource and refilled whenever
 * the month or the event list changes. Setting DisplayDate or Events, attaching to a window, or
 * clicking the previous and next buttons all lead to UpdateCalendar. UpdateCalendar asks Android's
 * MonthDisplayHelper for a six-week grid and writes a date, day number, today flag and matching
 * event into each CalendarItem cell. The shown month and the first and last visible dates are
 * pushed out through SetPropertyValue for bindings. Initialize must run first, because every later
 * lookup uses FindViewById on the inflated views.
 */
namespace Intersoft.Fensalix.UI.Android
{
	using System;
	using System.Globalization;
    using System.Windows.Input;
	using System.Collections.Generic;
    using System.Linq;
    using global::Android.Content;
	using global::Android.Widget;
    using global::Android.Views;
	using global::Android.Util;
	using global::Android.Graphics;
	using Intersoft.Fensalix.UI.Core;
    using Intersoft.Fensalix.Android;

    public class Calendar : FrameLayout
	{
        private CalendarEventBindingDescription bindingDescription = null;
        private IEnumerable<CalendarEvent> events = null;
		private Typeface typeFace = null;

		/// <summary>
		/// MinValue means not yet set; the DisplayDate getter replaces it with today's date on
		/// first read.
		/// </summary>
		DateTime       baseDate;
		bool           layoutInflated = false;
		MonthDisplayHelper monthHelper = null;
		TextView textView       = null;
		ImageButton nextButton = null;
		ImageButton prevButton = null;

        private ICommand selectDayCommand;
        private object _currentTouchedCalendarItem = null;
        private DateTime _lastTouched = DateTime.MinValue;

        /// <summary>
        /// Gets or sets the BindingDescription of the CalendarControl.
        /// </summary>
        public CalendarEventBindingDescription BindingDescription
        {
            get
            {
                return this.bindingDescription;
            }
            set
            {
                this.bindingDescription = value;
            }
        }

        /// <summary>
        /// Gets the layout resource ID of the control.
        /// </summary>
        public virtual int CalendarItemLayoutId
        {
            get { return Resource.Layout.calendaritemlayout; }
        }

        /// <summary>
        /// Gets or sets the month displayed in the calendar.
        /// </summary>
        public DateTime DisplayDate
        {
            get
            {
                if (this.baseDate == DateTime.MinValue)
                    this.baseDate = DateTime.Today;

                return this.baseDate;
            }
            set
            {
                // Only a changed date publishes the property and rebuilds the grid, so assigning
                // the same value again does nothing.
                if (this.baseDate != value)
                {
                    this.baseDate = value;
                    this.SetPropertyValue(CalendarProperties.DisplayDateProperty, this.baseDate);
                    this.UpdateCalendar();
                }
            }
        }

        /// <summary>
        /// Gets or sets the associated list of calendar events.
        /// </summary>
        public IEnumerable<CalendarEvent> Events
        {
            get
            {
                return this.events;
            }
            set
            {
                // The comparison is by reference, so changing the same collection and assigning it
                // back does not redraw; a different instance is needed.
                if (this.events != value)
                {
                    this.events = value;
                    this.UpdateCalendar();
                }
            }
        }

        /// <summary>
        /// Gets the first day of week.
        /// </summary>
        public virtual DayOfWeek FirstDayOfWeek
        {
            // UpdateCalendar uses this for MonthDisplayHelper's week start and for rotating the
            // weekday header.
            get { return DayOfWeek.Sunday; }
        }

        /// <summary>
        /// Gets or sets the command that will be executed when the day is selected.
        /// </summary>
        public ICommand SelectDayCommand
        {
            get { return this.selectDayCommand; }
            set { this.selectDayCommand = value; }
        }

        /// <summary>
        /// Gets which calendar item is being touched.
        /// </summary>
        public object CurrentTouchedCalendarItem
        {
            get { return this._currentTouchedCalendarItem; }
            set { this._currentTouchedCalendarItem = value; }
        }

        /// <summary>
        /// Gets the time the calendar is touched last.
        /// </summary>
        public DateTime LastTouched
        {
            get { return this._lastTouched; }
            set { this._lastTouched = value; }
        }

        /// <summary>
        /// Falls back to true, meaning phone styling, when no application service or context is
        /// available.
        /// </summary>
        internal static bool IsRunningInPhone()
        {
            #region Context Initialization
            var service = ServiceProvider.GetService<IApplicationService>();
            if (service != null)
            {
                var context = service.GetContext();
                if (context != null)
                    return context.Device.Kind == DeviceKind.Phone;
            }

            #endregion

            return true;
        }

        #region Constructors
        protected Calendar(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			Initialize(this.Context);
		}

		public Calendar(Context context)
            : base(context)
		{
			Initialize(context);
		}

		public Calendar(Context context, IAttributeSet attrs)
            : base(context, attrs)
		{
			Initialize(context);
		}

		public Calendar(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
		{
			Initialize(context);
		}
		#endregion

		/// <summary>
		/// The layoutInflated flag stops repeated calls from inflating the layout and subscribing
		/// the buttons twice. Inflating with attachToRoot true adds calendarlayout's views as
		/// children of this FrameLayout, which lets later FindViewById calls find the buttons, the
		/// month text and the table.
		/// </summary>
		void Initialize(Context context)
		{
			if (context != null && !layoutInflated)
			{
				LayoutInflater inflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
				if (inflater != null)
					inflater.Inflate(Resource.Layout.calendarlayout, this, true);
				typeFace = FontLoader.GetFontFromResource(context, Resource.Raw.proxima);
				prevButton = FindViewById<ImageButton>(Resource.Id.PreviousMonthButton);
				if(prevButton != null)
					prevButton.Click += OnPreviousMonthButtonClick;
				nextButton = FindViewById<ImageButton>(Resource.Id.NextMonthButton);
                if (nextButton != null)
                    nextButton.Click += OnNextMonthButtonClick;
				textView = FindViewById<TextView>(Resource.Id.MonthText);
				if (textView != null)
				{
					textView.SetTypeface(typeFace, TypefaceStyle.Normal);
					if (IsRunningInPhone())
						textView.SetTextSize(ComplexUnitType.Sp, 18);
				}

				this.layoutInflated = true;
			}
		}

        /// <summary>
        /// Removing each handler before adding it leaves exactly one subscription, whether it came
        /// from Initialize or an earlier attach; the grid is then rebuilt for the current date.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
			base.OnAttachedToWindow();
			if (prevButton != null)
			{
				prevButton.Click -= OnPreviousMonthButtonClick;
				prevButton.Click += OnPreviousMonthButtonClick;
			}
			if (nextButton != null)
			{
				nextButton.Click -= OnNextMonthButtonClick;
				nextButton.Click += OnNextMonthButtonClick;
			}
			UpdateCalendar();
		}

		protected override void OnDetachedFromWindow()
		{
			// The handlers are removed on detach and added again in OnAttachedToWindow.
			if (prevButton != null)
				prevButton.Click -= OnPreviousMonthButtonClick;

            if (nextButton != null)
                nextButton.Click -= OnNextMonthButtonClick;

			base.OnDetachedFromWindow();
		}

		/// <summary>
		/// Goes through the DisplayDate setter so the bound property and the grid update; AddMonths
		/// clamps the day, so January 31 becomes February 28 or 29.
		/// </summary>
		void OnNextMonthButtonClick (object sender, EventArgs e)
		{
			DisplayDate = baseDate.AddMonths (1);
		}

		void OnPreviousMonthButtonClick (object sender, EventArgs e)
		{
			DisplayDate = baseDate.AddMonths (-1);
		}

		void UpdateCalendar ()
		{
		    // MonthDisplayHelper takes a zero-based month and a java.util.Calendar weekday where
		    // Sunday is 1, hence Month - 1 and the +1 on the .NET DayOfWeek, where Sunday is 0.
		    // The helper's Month stays zero-based, and the code below relies on that.
		    monthHelper = new MonthDisplayHelper (DisplayDate.Year, DisplayDate.Month - 1, 
			                                      (int)FirstDayOfWeek + 1);
		    textView = FindViewById<TextView>(Resource.Id.MonthText);
            Java.Text.DateFormatSymbols df = new Java.Text.DateFormatSymbols();
		    if (textView != null)
                textView.Text = df.GetMonths()[monthHelper.Month] + " " + monthHelper.Year.ToString();
			TableLayout table = FindViewById<TableLayout>(Resource.Id.CalendarTable);

			if (table == null)
				return;

			// Table row 0 holds the weekday headers, row 1 is skipped, and rows 2 onward map to
			// helper rows 0 to 5.
			for (int i = 0; i < table.ChildCount;i++) {
				TableRow row = table.GetChildAt (i) as TableRow;
				if (row == null)
					continue;
				for (int col = 0;col < row.ChildCount;col++) {
					if (i == 0) {
						CalendarDay d = row.GetChildAt (col) as CalendarDay;
						if (d != null) {
							// GetWeekdays runs from index 1 (Sunday) to 7 (Saturday). With Sunday
							// first, column 0 gives 1 and column 6 gives 7; a Monday start (1)
							// would give 8 in column 6, which wraps to 1.
							int     day = (int)FirstDayOfWeek + col + 1;
							if (day > 7)
								day %= 7;
                            string goo = df.GetWeekdays()[day];
                            d.Text = goo.Substring(0, 3);
							
							#pragma warning disable
							d.Gravity = GravityFlags.CenterHorizontal;
							#pragma warning restore
						}
					} else if (i > 1) {
					    CalendarItem item = row.GetChildAt(col) as CalendarItem;
					    if (item != null)
					    {
						    int     row_ = i - 2;
						
						    int[]   digits = monthHelper.GetDigitsForRow (row_);
                            item.Owner = this;
                            if (this.BindingDescription != null)
                                item.BindingDescription = this.BindingDescription;
						    item.IsCurrentMonth = monthHelper.IsWithinCurrentMonth (row_, col);
						
						    int     date = monthHelper.GetDayAt (row_, col);
						    int     month, year;
						
						    // Cells outside the month sit in row 0 for the previous month and in
						    // later rows for the next one. The branches turn the zero-based month
						    // into a one-based neighbour: for May (4), row 0 gives 4 (April) and
						    // later rows give 4 % 11 + 2 = 6 (June). January (0) gives 12 and 2;
						    // December (11) gives 11 and 1.
						    if (item.IsCurrentMonth) {
							    month = monthHelper.Month + 1;
						    }						
						    else {
							    if (row_ == 0)
								    month = monthHelper.Month == 11 
									    ? 11 
									    : (monthHelper.Month == 0 ? 12 : (monthHelper.Month % 11));
							    else
								    month = monthHelper.Month == 11
									    ? 1 
									    : (monthHelper.Month == 0 ? 2 : (monthHelper.Month % 11 + 2));
						    }
						
						    // Only the year boundary needs adjusting: the leading December cells
						    // of a January view belong to the year before, and the trailing
						    // January cells of a December view belong to the year after.
						    year = monthHelper.Year;
						    if (!item.IsCurrentMonth && row_ == 0 && monthHelper.Month == 0)
							    year--;
						    else if (!item.IsCurrentMonth && row_ != 0 && monthHelper.Month == 11)
							    year++;
                            item.Date = new DateTime(year, month, date);

						    // The first and last cells of the 6x7 grid publish the visible date
						    // range.
						    if (row_ == 0 && col == 0)
							    this.SetPropertyValue(CalendarProperties.ViewStartDateProperty, item.Date);

						    if (row_ == 5 && col == 6)
							    this.SetPropertyValue(CalendarProperties.ViewEndDateProperty, item.Date);
						
						    item.Event = null;

						    int dayNUmber = monthHelper.GetDayAt (row_, col);
						
						    // Only cells in the displayed month can match, by day number, month
						    // and year. Each match overwrites item.Event, so with several events
						    // on one day the last one in the sequence wins; no match leaves the
						    // null set above.
						    if (Events != null)
						    {
							    IEnumerable<CalendarEvent> query = Events.Where(calendarEvent =>
            {
                var date_ = calendarEvent.Date;
                return (date_.Day == dayNUmber && 
                        item.IsCurrentMonth &&
                        date_.Month == this.DisplayDate.Month && 
                        date_.Year == this.DisplayDate.Year);
            });

    						
							    using (var enumerator = query.GetEnumerator())
							    {
								    while (enumerator.MoveNext())
								    {
									    var calendarEvent = enumerator.Current;
									    item.Event = calendarEvent;
								    }
							    }
						    }
						
						    item.DayText = digits[col].ToString (CultureInfo.InvariantCulture);
						
						    // Today is found by its day number's row and column in the displayed
						    // month, and it counts only when the displayed year and month are
						    // today's.
						    if (monthHelper.GetColumnOf (DateTime.Today.Day) == col && 
						        monthHelper.GetRowOf (DateTime.Today.Day) == row_ && 
						        DateTime.Today.Year == DisplayDate.Year &&
						        DateTime.Today.Month == DisplayDate.Month)
							    item.IsToday = true;
						    else
							    item.IsToday = false;
					    }
					}
				}
			}
		}
	}
}
