// Stand-in for the Fensalix framework's calendar binding context: written from its callers (030's CalendarBindingAdapter).
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.BindingAdapters;
using Intersoft.Fensalix.UI.Core;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// Reads and writes a Calendar's bound properties: events, their description, the shown month and the day
    /// command. The month the calendar shows, and the first and last day of its grid, go back to the source.
    /// </summary>
    internal class CalendarBindingContext : ViewBindingAdapterContext
    {
        [ThreadStatic]
        private static bool settingFromSource;

        public override object GetValue(object obj, BindableProperty property)
        {
            var calendar = obj as Calendar;
            if (calendar != null)
            {
                if (property == CalendarProperties.DisplayDateProperty)
                    return calendar.DisplayDate;
                if (property == CalendarProperties.CalendarEventsProperty)
                    return calendar.Events;
                if (property == CalendarProperties.CalendarEventBindingDescriptionProperty)
                    return calendar.BindingDescription;
                if (property == CalendarProperties.SelectDayCommandProperty)
                    return calendar.SelectDayCommand;
            }
            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            var calendar = obj as Calendar;
            if (calendar != null)
            {
                if (property == CalendarProperties.DisplayDateProperty)
                {
                    if (!(value is DateTime))
                        return false;
                    var date = (DateTime)value;
                    if (calendar.DisplayDate != date)
                    {
                        // Set by the source: the calendar's own write-back of the same date is not pushed back.
                        settingFromSource = true;
                        try
                        {
                            calendar.DisplayDate = date;
                        }
                        finally
                        {
                            settingFromSource = false;
                        }
                    }
                    else if (!settingFromSource)
                        BindingAdapter.UpdateSource(calendar, property);
                    return true;
                }
                if (property == CalendarProperties.CalendarEventsProperty)
                {
                    calendar.Events = value as IEnumerable<CalendarEvent>;
                    return true;
                }
                if (property == CalendarProperties.CalendarEventBindingDescriptionProperty)
                {
                    calendar.BindingDescription = value as CalendarEventBindingDescription;
                    return true;
                }
                if (property == CalendarProperties.SelectDayCommandProperty)
                {
                    calendar.SelectDayCommand = value as ICommand;
                    return true;
                }
                if (property == CalendarProperties.ViewStartDateProperty || property == CalendarProperties.ViewEndDateProperty)
                {
                    base.SetValue(obj, property, value);
                    BindingAdapter.UpdateSource(calendar, property);
                    return true;
                }
            }
            return base.SetValue(obj, property, value);
        }
    }
}
