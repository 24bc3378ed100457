/*
 * Binds the queue order-type list screen: a TableView shows each item's Name and takes its
 * selection state and command from the view model, and ClearButton is wired to ClearCommand.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;



namespace cyleTec.Core.BindingProviders
{
    public class QueueOrderTypeListBindingProvider : BindingProvider
    {
        public QueueOrderTypeListBindingProvider()
        {
            ItemBindingDescription item = new ItemBindingDescription(){ DisplayMemberPath = "Name" };

            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, item, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
            this.AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
        }
    }

}
