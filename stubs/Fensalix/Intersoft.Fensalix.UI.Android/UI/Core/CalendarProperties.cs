// Stand-in for the Fensalix framework's calendar bindable properties (Intersoft.Fensalix.UI.Core): written from its callers (030's Calendar and CalendarBindingAdapter).
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Intersoft.Fensalix.UI.Core
{
    public static class CalendarProperties
    {
        public static readonly BindableProperty CalendarEventBindingDescriptionProperty = new BindableProperty("CalendarEventBindingDescription", typeof(CalendarEventBindingDescription));
        public static readonly BindableProperty CalendarEventsProperty = new BindableProperty("CalendarEvents", typeof(IEnumerable<CalendarEvent>));
        public static readonly BindableProperty DisplayDateProperty = new BindableProperty("DisplayDate", typeof(DateTime));
        public static readonly BindableProperty SelectDayCommandProperty = new BindableProperty("SelectDayCommand", typeof(ICommand));
        public static readonly BindableProperty ViewStartDateProperty = new BindableProperty("ViewStartDate", typeof(DateTime));
        public static readonly BindableProperty ViewEndDateProperty = new BindableProperty("ViewEndDate", typeof(DateTime));
    }
}
