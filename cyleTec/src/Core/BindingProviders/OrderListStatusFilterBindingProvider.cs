/*
 * Binds a single-choice status filter list. Each row's text comes from path ".", which is the item
 * itself rather than one of its members. Picking a row runs SelectedCommand and writes that row
 * into SelectedItem.
 */
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using cyleTec.Services;
using cyleTec.Converters;

namespace cyleTec.Core.BindingProviders
{
    public class OrderListStatusFilterBindingProvider : BindingProvider
    {
        public OrderListStatusFilterBindingProvider()
        {
            ItemBindingDescription itemTemplate = new ItemBindingDescription
            {
                DisplayMemberPath = "."
            };
            this.AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate, true);
            this.AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.OneWayToSource);

        }
    }
}
