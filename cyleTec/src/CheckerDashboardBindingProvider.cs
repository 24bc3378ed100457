/*
 * Wires the checker dashboard's named views to view-model members: commands for buttons, text for
 * labels and the search box, and the table's rows, template and selection. Row buttons are bound
 * through an item template, which reaches both the row's own item and the dashboard view model.
 * The search area is shown or hidden through SearchVisible, and its sort and filter buttons get
 * both a command and a caption from the view model.
 */
using Intersoft.Fensalix;

using cyleTec.Converters;

namespace cyleTec
{
    public class CheckerDashboardBindingProvider : BindingProvider
    {
        public CheckerDashboardBindingProvider()
        {
            DateConverter dateConvert = new DateConverter();
            TimeConverter timeConvert = new TimeConverter();

            // Row template: AddViewModelBinding targets the dashboard view model, while AddBinding
            // with "." passes the row's own item as the command parameter, so a tapped row button
            // acts on that item.
            ItemBindingDescription cellBindingDescription = new ItemBindingDescription();
            cellBindingDescription.AddViewModelBinding("OrderDeliveryStatusButton", BindableProperties.CommandProperty,
                "ChangeStatusCommand");
            cellBindingDescription.AddBinding("OrderDeliveryStatusButton", BindableProperties.CommandParameterProperty,
                ".");
            cellBindingDescription.AddViewModelBinding("OnSelectedView", BindableProperties.CommandProperty,
                "OnSelectedViewCommand");
            cellBindingDescription.AddBinding("OnSelectedView", BindableProperties.CommandParameterProperty, ".");

            AddBinding("DrawerButton", BindableProperties.CommandProperty, "DrawerCommand");
            AddBinding("DateTextView", BindableProperties.TextProperty, new BindingDescription("Time"));
            AddBinding("DriverCheckInButton", BindableProperties.CommandProperty, "CheckInCommand");
            AddBinding("ProfileImage", BindableProperties.ImageSourceProperty, "UserImage");
            AddBinding("TableView",BindableProperties.ItemsSourceProperty, "Items");
            // TableView gets three bindings: its rows come from Items, each row uses the template
            // above, and a selected row goes to SelectedCommand.
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, cellBindingDescription);
            AddBinding("TableView",BindableProperties.SelectedCommandProperty, "SelectedCommand");

            AddBinding("SearchLayout", BindableProperties.IsVisibleProperty, "SearchVisible");
            AddBinding("BackButton", BindableProperties.CommandProperty, "BackCommand");
            AddBinding("StartSearchButton", BindableProperties.CommandProperty, "StartSearchCommand");
            AddBinding("SearchButton", BindableProperties.CommandProperty, "SearchCommand");
            // TwoWay with OnTextChange writes each keystroke back into Query, not just when
            // editing ends.
            AddBinding("SearchEditText", BindableProperties.TextProperty,
                new BindingDescription("Query", BindingMode.TwoWay, UpdateSourceTrigger.OnTextChange));
            //Search Panel
            AddBinding("SortButton", BindableProperties.CommandProperty, "SortCommand");
            AddBinding("StatusFilterButton", BindableProperties.CommandProperty, "StatusFilterCommand");
            AddBinding("TenantFilterButton", BindableProperties.CommandProperty, "VendorFilterCommand");
            AddBinding("SortButton", BindableProperties.TextProperty, "SortText");
            AddBinding("StatusFilterButton", BindableProperties.TextProperty, "StatusFilterText");
            AddBinding("TenantFilterButton", BindableProperties.TextProperty, "VendorFilter");
        }
    }
}
