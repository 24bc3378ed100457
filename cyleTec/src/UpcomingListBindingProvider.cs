/*
 * Binds a list of upcoming reservations and its date controls. Each row shows the party size,
 * reservation name, reservation time, customer initial and table alias, and it styles the date and
 * name labels from ReservationIndicator. The list binds its items, the selected item two-way, the
 * selected items and a selection command. Buttons bind to the add-reservation, previous-day,
 * next-day, date, all, today and next-seven-days commands.
 */
using Intersoft.Fensalix;
using cyleTec.Converters;
using cyleTec.Services;

namespace cyleTec
{
    public class UpcomingListBindingProvider : BindingProvider
    {
        public UpcomingListBindingProvider()
        {
            // indentConverter is a TimeConverter, and it formats ReservationDate for DateLabel.
            var indentConverter = new TimeConverter ();
            var indicatorStyleConverter = new ReservationIndicatorConverter();

            var itemBindingDescription = new ItemBindingDescription();
            // Most of the row text is read through the nested MetaFieldsModel and its
            // ReservationData, while InitialLabel reads CustomerInitial directly from the item.
            itemBindingDescription.AddBinding("PaxNumberLabel", BindableProperties.TextProperty, "MetaFieldsModel.NumberOfPersonText");
            itemBindingDescription.AddBinding("NameLabel", BindableProperties.TextProperty, "MetaFieldsModel.ReservationData.Name");
            itemBindingDescription.AddBinding("DateLabel", BindableProperties.TextProperty, new BindingDescription("MetaFieldsModel.ReservationData.ReservationDate") { Converter = indentConverter });
            itemBindingDescription.AddBinding("InitialLabel", BindableProperties.TextProperty, "CustomerInitial");
            itemBindingDescription.AddBinding("TableLabel", BindableProperties.TextProperty, "MetaFieldsModel.TableAlias");
            // One ReservationIndicatorConverter instance turns the same ReservationIndicator value
            // into style attributes for both DateLabel and NameLabel.
            itemBindingDescription.AddBinding("DateLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("ReservationIndicator") { Converter = indicatorStyleConverter });
            itemBindingDescription.AddBinding("NameLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("ReservationIndicator") { Converter = indicatorStyleConverter });

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
            
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
			
			AddBinding ("AddReservationButton", BindableProperties.CommandProperty, "AddReservationCommand");
		    AddBinding ("PrevDayButton", BindableProperties.CommandProperty, "PrevDayCommand");
            AddBinding ("NextDayButton", BindableProperties.CommandProperty, "NextDayCommand");
            AddBinding ("DateButton", BindableProperties.CommandProperty, "DateCommand");
		    AddBinding ("DateTitle", BindableProperties.TextProperty, "DateText");

            AddBinding("AllButton", BindableProperties.CommandProperty, "AllCommand");
            AddBinding("TodayButton", BindableProperties.CommandProperty, "TodayCommand");
            AddBinding("NextSevenDaysButton", BindableProperties.CommandProperty, "NextSevenDaysCommand");
        }
    }
}
