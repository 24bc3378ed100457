/*
 * Registers the calendar's bindable properties with the binding framework; DisplayDate is the only
 * one registered with the extra true flag. ResolveContext supplies a new CalendarBindingContext on
 * each call.
 */
namespace Intersoft.Fensalix.UI.Android
{
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.UI.Core;

    /// <summary>
    /// Provides binding support for the Calendar control.
    /// </summary>
    public class CalendarBindingAdapter : ControlBindingAdapterBase<Calendar>
	{
		public CalendarBindingAdapter()
		{
            AddSupportedProperty(CalendarProperties.CalendarEventBindingDescriptionProperty);
			AddSupportedProperty(CalendarProperties.CalendarEventsProperty);
            AddSupportedProperty(CalendarProperties.DisplayDateProperty, true);
			AddSupportedProperty(CalendarProperties.SelectDayCommandProperty);
			AddSupportedProperty(CalendarProperties.ViewEndDateProperty);
			AddSupportedProperty(CalendarProperties.ViewStartDateProperty);
        }

        internal override Intersoft.Fensalix.Android.BindingAdapters.BindingAdapterContext ResolveContext()
        {
            return new CalendarBindingContext();
        }
    }
}
