/*
 * Binds the table layout screen: the refresh and table-click commands, the layout's value, and the
 * available, occupied and reserved counts. The occupied and reserved labels and titles are shown
 * or hidden by list-visibility flags on AppViewModel. TablePhoneLayoutBindingProvider builds on
 * these bindings.
 */
using Intersoft.Fensalix;

namespace cyleTec.BindingProviders
{
    public class TableLayoutBindingProvider : BindingProvider
    {
        public TableLayoutBindingProvider()
        {
            AddBinding("RefreshButton", BindableProperties.CommandProperty, "RefreshTableLayoutCommand");
            AddBinding("TableLayout", BindableProperties.ValueProperty, "Item");
            AddBinding("TableLayout", BindableProperties.CommandProperty, "ClickCommand");
            // OccupiedLabel and ReservedLabel are each bound twice, once for visibility here and
            // once for text below.
            AddBinding("OccupiedLabel", BindableProperties.IsVisibleProperty, "AppViewModel.SeatedListVisible");
            AddBinding("ReservedLabel", BindableProperties.IsVisibleProperty, "AppViewModel.UpcomingListVisible");
            AddBinding("OccupiedTitle", BindableProperties.IsVisibleProperty, "AppViewModel.SeatedListVisible");
            AddBinding("ReservedTitle", BindableProperties.IsVisibleProperty, "AppViewModel.UpcomingListVisible");
            AddBinding("AvailableLabel", BindableProperties.TextProperty, "AvailableCount");
            AddBinding("OccupiedLabel", BindableProperties.TextProperty, "OccupiedCount");
            AddBinding("ReservedLabel", BindableProperties.TextProperty, "ReservedCount");
        }
    }
}
