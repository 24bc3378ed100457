/*
 * Binds an online order list with three tabs (ongoing, scheduled and history), plus refresh and
 * scan buttons. Each tab has a button, a count label and a separator, all bound to view-model
 * members named after that tab.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class OnlineOrderListBindingProvider : BindingProvider
    {
        public OnlineOrderListBindingProvider()
        {
            // No ItemTemplateBinding is added for this table, unlike the other lists here that set
            // one.
            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            // button binding
            AddBinding("RefreshButton", BindableProperties.CommandProperty, "RefreshDataCommand");
            AddBinding("ScanButton", BindableProperties.CommandProperty, "ScanCommand");

            // tab layout
            AddBinding("OngoingButton", BindableProperties.CommandProperty, "OngoingCommand");
            // Each count label has separate visibility and text bindings, so the view model can
            // hide a count without clearing its value.
            AddBinding("OngoingCountLabel", BindableProperties.IsVisibleProperty, "OngoingCountVisible");
            AddBinding("OngoingCountLabel", BindableProperties.TextProperty, "OngoingCount");
            // A tab's separator is visible only while that tab's Selected flag is true, which
            // marks the active tab.
            AddBinding("OngoingSeparator", BindableProperties.IsVisibleProperty, "OngoingSelected");

            AddBinding("ScheduledButton", BindableProperties.CommandProperty, "ScheduledCommand");
            AddBinding("ScheduledCountLabel", BindableProperties.IsVisibleProperty, "ScheduledCountVisible");
            AddBinding("ScheduledCountLabel", BindableProperties.TextProperty, "ScheduledCount");
            AddBinding("ScheduledSeparator", BindableProperties.IsVisibleProperty, "ScheduledSelected");

            AddBinding("HistoryButton", BindableProperties.CommandProperty, "HistoryCommand");
            AddBinding("HistoryCountLabel", BindableProperties.IsVisibleProperty, "HistoryCountVisible");
            AddBinding("HistoryCountLabel", BindableProperties.TextProperty, "HistoryCount");
            AddBinding("HistorySeparator", BindableProperties.IsVisibleProperty, "HistorySelected");
        }
    }
}
