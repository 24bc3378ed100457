/*
 * Binds a saved-report list whose rows show the report name. A row that is not selected shows its
 * edit and delete buttons; a selected row shows a check mark and line instead. The row buttons run
 * commands on the view model rather than on the item, passing the row's item as the parameter.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class SaveReportListBindingProvider : BindingProvider
    {
        public SaveReportListBindingProvider()
        {
            // bind tableview layout
            var tableItemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "Name" 
            };

            // Edit and delete are bound to IsNotSelected while the check views use IsSelected, so
            // each row shows one set or the other.
            tableItemTemplate.AddBinding("EditLayout", BindableProperties.IsVisibleProperty, "IsNotSelected");
            tableItemTemplate.AddBinding("DeleteLayout", BindableProperties.IsVisibleProperty, "IsNotSelected");
            tableItemTemplate.AddBinding("CheckedLayout", BindableProperties.IsVisibleProperty, "IsSelected");

            tableItemTemplate.AddBinding("CheckedLine", BindableProperties.IsVisibleProperty, "IsSelected");

            // AddViewModelBinding looks up DeleteCommand on the list's view model instead of on
            // the row item; the "." parameter below tells that command which item to delete.
            tableItemTemplate.AddViewModelBinding("DeleteButton", BindableProperties.CommandProperty, "DeleteCommand");
            tableItemTemplate.AddBinding("DeleteButton", BindableProperties.CommandParameterProperty, ".");

            tableItemTemplate.AddViewModelBinding("EditButton", BindableProperties.CommandProperty, "EditCommand");
            tableItemTemplate.AddBinding("EditButton", BindableProperties.CommandParameterProperty, ".");

            AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, tableItemTemplate, true);
            AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand",BindingMode.TwoWay);
            AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);

            // The button named SaveFilterButton runs AddReportCommand.
            AddBinding("SaveFilterButton", BindableProperties.CommandProperty, "AddReportCommand");
        }
    }
}
