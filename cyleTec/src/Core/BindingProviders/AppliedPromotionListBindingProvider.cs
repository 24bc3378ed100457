/*
 * Maps the applied-promotion list screen onto its view model: a TableView shows Items and carries
 * the selection properties and command, and AddButton runs AddCommand.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;

namespace cyleTec.Core.BindingProviders
{
    public class AppliedPromotionListBindingProvider : BindingProvider
    {
        public AppliedPromotionListBindingProvider()
        {
            // Each row shows only the item's NameAndApplied value. This description becomes the
            // TableView item template in the binding below.
            var item = new ItemBindingDescription() { DisplayMemberPath = "NameAndApplied" };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, item, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem");
            this.AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems");
            this.AddBinding("AddButton", BindableProperties.CommandProperty, "AddCommand");
        }
    }
}
