// Stand-in for the Fensalix framework's calendar day cell: written from its callers (030's Calendar).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Intersoft.Fensalix.UI.Core;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// One day of the month grid: its date, the day number shown, whether it is in the shown month or today, and
    /// its event. A tap makes it the calendar's touched item and runs the calendar's SelectDayCommand with the date.
    /// </summary>
    public class CalendarItem : LinearLayout
    {
        public CalendarItem(Context context)
            : base(context)
        {
            Click += OnClick;
        }

        public CalendarItem(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Click += OnClick;
        }

        protected CalendarItem(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Click += OnClick;
        }

        public Calendar Owner { get; set; }

        public CalendarEventBindingDescription BindingDescription { get; set; }

        public DateTime Date { get; set; }

        public string DayText { get; set; }

        public bool IsCurrentMonth { get; set; }

        public bool IsToday { get; set; }

        public CalendarEvent Event { get; set; }

        private void OnClick(object sender, EventArgs e)
        {
            var owner = Owner;
            if (owner == null)
                return;
            owner.CurrentTouchedCalendarItem = this;
            owner.LastTouched = DateTime.Now;
            var command = owner.SelectDayCommand;
            if (command != null && command.CanExecute(Date))
                command.Execute(Date);
        }
    }
}
